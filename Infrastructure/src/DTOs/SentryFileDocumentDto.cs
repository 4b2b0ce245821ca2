using System;
using System.Collections.Generic;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// One uploaded document: its pages as bytes and document type id.
    /// </summary>
    public class SentryFileDocumentDto
    {
        public List<(byte[], int)> ContentList { get; set; }
        public string Description { get; set; }
        public string DisplayName { get; set; }
        public DateTime DateSaved { get; set; }
        public string SavedBy { get; set; }
        public string DocumentType { get; set; }
    }
}
