/*
 * A document type's display text together with its numeric enum value.
 */
namespace Domain.Models
{
    public class DocumentType
    {
        public string Type { get; set; }
        public int EnumType { get; set; }
    }
}
