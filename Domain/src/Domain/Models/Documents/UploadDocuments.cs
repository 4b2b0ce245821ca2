/*
 * Describes a document upload for a customer, naming who uploads it, the store, the vehicle
 * program and the source application. Required and optional documents are kept in separate lists.
 */
using Domain.Models;
using System.Collections.Generic;

namespace Domain.Models.Documents
{
    public class UploadDocuments
    {
        public string CustomerId { get; set; }
        public string CustomerName { get; set; }
        public string UserId { get; set; }
        public string UserName { get; set; }
        public string StoreId { get; set; }
        public string StoreName { get; set; }
        public string VehicleProgramId { get; set; }
        public bool ClientSubmitted { get; set; }
        public string SourceApplication { get; set; }
        /// <summary>
        /// Both lists start empty rather than null, so documents can be added without creating the
        /// list first.
        /// </summary>
        public List<CustomerDocument> DocumentStatusRequired { get; set; } = new List<CustomerDocument>();
        public List<CustomerDocument> DocumentStatusOptional { get; set; } = new List<CustomerDocument>();
    }
}
