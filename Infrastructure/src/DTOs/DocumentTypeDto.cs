namespace Infrastructure.DTOs
{
    /// <summary>
    /// A kind of document; EnumType is a DocumentTypes value.
    /// </summary>
    public class DocumentTypeDto
    {
        public string Type { get; set; }
        public Enums.DocumentTypes EnumType { get; set; }
    }
}
