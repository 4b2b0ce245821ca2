namespace Infrastructure.DTOs
{
    /// <summary>
    /// The customer's reference photo, base64.
    /// </summary>
    public class CustomerReferenceImageDto
    {
        public string Content { get; set; }
    }
}
