/*
 * Data model for a customer document record, with two read-only display helpers. DateDisplay
 * formats CreatedOn in the current culture and returns Resource.InvalidDate for an unset date.
 * DisplayCategory turns Category into localized text.
 */
using System;
using Domain;
using Domain.Helpers;

namespace Shared.Domain.Models.Documents
{
    public class CustomerAcquiredDocument
    {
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
        public DateTime CreatedOn { get; set; }
        public bool Verified { get; set; }
        public bool ClientSubmitted { get; set; }
        public string SourceApplication { get; set; }

        public string DateDisplay
        {
            get
            {
                // MinValue is the default of an unset DateTime, so a record that never got a
                // creation time shows the invalid-date text instead.
                if (CreatedOn == DateTime.MinValue)
                {
                    return Resource.InvalidDate;
                }
                // Joins the current culture's short date pattern and short time pattern with " -
                // ", so the output changes with the device's culture settings.
                return $"{CreatedOn.ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern)} - { CreatedOn.ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern)}";
            }
        }

        /// <summary>
        /// Recomputed on each read from the current Category.
        /// </summary>
        public string DisplayCategory => DocumentsLocalizationHelper.GetLocalizedDisplay(Category);
    }
}
