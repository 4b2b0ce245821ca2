/*
 * Describes one document requirement, with the store, billing group, location and conviction rules
 * it applies to and whether it is enforced.
 */
using Infrastructure.Enums;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// A document a customer must provide.
    /// </summary>
    public class CustomerRequiredDocumentDto
    {
        /// <summary>
        /// DocumentType is free text, while EnumId carries the same kind as a DocumentTypes value.
        /// </summary>
        public string DocumentType { get; set; }
        public string ServiceType { get; set; }
        public string RequiredDocId { get; set; }
        public string LocationRequirementId { get; set; }
        public string LocationType { get; set; }
        public string DocumentTypeId { get; set; }
        public string StoreId { get; set; }
        public string BillingGroupId { get; set; }
        /// <summary>
        /// Active, Required and RequiredEnforced are three independent flags; nothing here ties one
        /// to another.
        /// </summary>
        public bool Active { get; set; }
        public bool Required { get; set; }
        public bool RequiredEnforced { get; set; }
        public string DisplayName { get; set; }
        /// <summary>
        /// ServiceTypeId is the only int id; the other ids are strings.
        /// </summary>
        public int ServiceTypeId { get; set; }
        public string ConvictionRequirementId { get; set; }
        public string State { get; set; }
        public string County { get; set; }
        public string CompanyId { get; set; }
        public DocumentTypes EnumId { get; set; }
    }
}
