/*
 * Describes a stored document with who uploaded it, for which customer, store and account, and
 * whether it has been verified.
 */
using System;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// A document already on file for a customer.
    /// </summary>
    public class CustomerAcquiredDocumentDto
    {
        /// <summary>
        /// DocumentId, RepositoryId and SentryfileUserId are ints, while the customer, store, user
        /// and account ids are strings.
        /// </summary>
        public int DocumentId { get; set; }
        public int RepositoryId { get; set; }
        public int SentryfileUserId { get; set; }
        public string CustomerName { get; set; }
        public string CustomerId { get; set; }
        public string Category { get; set; }
        public string StoreName { get; set; }
        public string StoreId { get; set; }
        public string DocumentDescription { get; set; }
        public string UserName { get; set; }
        public string UserId { get; set; }
        public string CreateBy { get; set; }
        public string AccountId { get; set; }
        /// <summary>
        /// CreatedOn is a plain DateTime, so it carries no offset.
        /// </summary>
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// Verified and ClientSubmitted are independent flags.
        /// </summary>
        public bool Verified { get; set; }
        public bool ClientSubmitted { get; set; }
        public string SourceApplication { get; set; }
    }
}
