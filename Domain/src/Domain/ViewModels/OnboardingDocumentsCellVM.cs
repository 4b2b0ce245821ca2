/*
 * Holds the state of one onboarding document row: its type, display text, upload status and the
 * files queued for it. Setting Status also sets StatusLabel, so the two stay in step. The screen's
 * view model adds picked files to DocumentList and reads NeedsUpload to decide what to send.
 * Uploaded() then moves the row out of Pending.
 */
using System;
using System.Collections.Generic;
using Mobile.Shared.Domain.ViewModels;
using Domain.StaticData;

namespace Domain.ViewModels
{
    public class OnboardingDocumentsCellVM: ScreenViewModelBase
    {
        public OnboardingDocumentsCellVM()
        {
            // DocumentList starts empty rather than null, so the Count check in NeedsUpload works
            // on a fresh row.
            DocumentList = new List<(byte[] bytes, int type,string title)>();
        }
        private DocumentStatus _status;
        public string DocumentType { get; set; }
        public string DisplayName { get; set; }
        public int DocumentId { get; set; }
        public DocumentStatus Status
        {
            get => _status;
            set
            {
                SetProperty(ref _status, value);
                // The label follows the new value. An unknown enum value throws ArgumentException
                // and leaves StatusLabel at its previous text.
                switch (value)
                {
                    case DocumentStatus.Pending:
                        StatusLabel = Resource.Pending;
                        break;
                    case DocumentStatus.Uploaded:
                        StatusLabel = Resource.Uploaded;
                        break;
                    case DocumentStatus.Verified:
                        StatusLabel = Resource.Verified;
                        break;
                    default:
                        throw new ArgumentException("unknown DocumentStatus: " + value.ToString());
                }
            }
        }

        private string _statusLabel;
        public string StatusLabel
        {
            get => _statusLabel;
            set => SetProperty(ref _statusLabel, value);
        }


        public string Description { get; set; } = "Click to upload";
        public string Action { get; set; }
        public DateTime? DateSaved { get; set; }
        public string SavedBy { get; set; }
        public bool Required { get; set; }
        public bool RequiredEnforced { get; set; }
        public bool IsVerified { get; set; }
        /// <summary>
        /// Each entry holds the raw file bytes, a FileType code cast to int (PDF or Image), and the
        /// file name used as its title.
        /// </summary>
        public List<(byte[] bytes, int type, string title)> DocumentList { get; set; }



        /// <summary>
        /// For example, a Pending row with one picked file gives true. An Uploaded row that still
        /// holds files gives false, so files already sent are not sent again.
        /// </summary>
        public bool NeedsUpload => Status == DocumentStatus.Pending && DocumentList.Count >= 1;

        public void Uploaded(bool verified = false)
        {
            Status = verified ? DocumentStatus.Verified : DocumentStatus.Uploaded;
        }

        /// <summary>
        /// True for Uploaded and Verified.
        /// </summary>
        public bool Acquired => Status != DocumentStatus.Pending;
    }
}
