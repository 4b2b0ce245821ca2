using System;
using Realms;

namespace Domain.Models
{
    /// <summary>
    /// The stored state of the store-rating prompt: install date, last prompt, and the app version
    /// in which each key action last succeeded.
    /// </summary>
    public class AppFeedback : RealmObject
    {
        [PrimaryKey]
        public int Id { get; set; }
        public DateTimeOffset? InstallDate { get; set; }
        public DateTimeOffset? PromptedDate { get; set; }
        public string PromptedVersion { get; set; }
        public string BrACVersion { get; set; }
        public string CheckInVersion { get; set; }
        public string PaymentVersion { get; set; }
    }
}
