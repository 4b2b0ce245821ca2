namespace Infrastructure.DTOs
{
    /// <summary>
    /// Text of a note added to a customer.
    /// </summary>
    public class AddNoteRequestDto
    {
        public string Message { get; set; }
    }
}
