/*
 * Groups one upload of a customer's documents, tagged with customer, user, store and vehicle
 * program ids and names, all held as strings. Required and optional documents sit in separate
 * lists, and UploadDocuments posts the whole object in one body.
 */
using System.Collections.Generic;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// Documents a customer uploads.
    /// </summary>
    public class SentryFileCreateDocumentsDto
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
        public List<SentryFileDocumentDto> DocumentStatusRequired { get; set; }
        public List<SentryFileDocumentDto> DocumentStatusOptional { get; set; }
    }
}
