namespace Infrastructure.DTOs
{
    /// <summary>
    /// Whether the app build must be updated.
    /// </summary>
    public class RequiredUpdate
    {
        public bool Required { get; set; }
    }
}
