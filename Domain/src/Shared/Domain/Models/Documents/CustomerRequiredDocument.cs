/*
 * Holds one required-document record that Newtonsoft.Json reads or writes, with most wire keys
 * fixed by JsonProperty attributes. Fields stay raw strings, flags and one integer, plus a typed
 * enum and display text derived from it.
 */
using Domain.Helpers;
using Infrastructure.Enums;
using Newtonsoft.Json;

namespace Shared.Domain.Models.Documents
{
    public class CustomerRequiredDocument
    {
        /// <summary>
        /// An explicit parameterless constructor lets the serializer create an empty instance and
        /// fill it through the setters.
        /// </summary>
        public CustomerRequiredDocument ()
        {
        }

        /// <summary>
        /// The JSON string is stored as is and is not checked against any enum.
        /// </summary>
        [JsonProperty("documentType")]
        public string DocumentType { get; set; }

        [JsonProperty("serviceType")]
        public string ServiceType { get; set; }

        [JsonProperty("requiredDocId")]
        public string RequiredDocId { get; set; }

        [JsonProperty("locationRequirementId")]
        public string LocationRequirementId { get; set; }

        [JsonProperty("locationType")]
        public string LocationType { get; set; }

        [JsonProperty("documentTypeId")]
        public string DocumentTypeId { get; set; }

        [JsonProperty("storeId")]
        public string StoreId { get; set; }

        [JsonProperty("billingGroupId")]
        public string BillingGroupId { get; set; }

        /// <summary>
        /// When a key is missing from the JSON, this and the other bool flags stay false, and
        /// ServiceTypeId stays 0.
        /// </summary>
        [JsonProperty("active")]
        public bool Active { get; set; }

        [JsonProperty("required")]
        public bool Required { get; set; }

        [JsonProperty("requiredEnforced")]
        public bool RequiredEnforced { get; set; }

        [JsonProperty("displayName")]
        public string DisplayName { get; set; }

        [JsonProperty("serviceTypeId")]
        public int ServiceTypeId { get; set; }

        [JsonProperty("convictionRequirementId")]
        public string ConvictionRequirementId { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("county")]
        public string County { get; set; }

        [JsonProperty("companyId")]
        public string CompanyId { get; set; }

        /// <summary>
        /// Unlike the members above, it has no JsonProperty name; an unset value is the enum's zero
        /// default.
        /// </summary>
        public DocumentTypes EnumId { get; set; }

        /// <summary>
        /// Computed on each read from EnumId and DisplayName, with nothing cached, so changing
        /// either changes the result.
        /// </summary>
        public string LocalizedDisplayString => DocumentsLocalizationHelper.GetString(EnumId, DisplayName);
    }
}
