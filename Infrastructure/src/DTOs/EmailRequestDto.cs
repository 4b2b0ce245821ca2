namespace Infrastructure.DTOs
{
    /// <summary>
    /// An e-mail to send.
    /// </summary>
    public class EmailRequestDto
    {
        public string To { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public bool IsBodyHtml { get; set; }
    }
}
