using AutoMapper;
using Domain.Helpers;
using Domain.Models;
using Domain.Models.Documents;
using Domain.Properties;
using Domain.Services;
using Domain.Utils;
using Infrastructure.Enums;
using Mobile.Shared.Domain.ViewModels;
using VelsaVio.Interfaces;
using VelsaVio.Services;
using Plugin.Media.Abstractions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Domain.ViewModels
{
    /// <summary>
    /// This is the ViewModel for subscribing to Documents in order to track the state of an upload
    /// </summary>

    public class DocumentsVM : ScreenViewModelBase
    {
        private DashboardService _dashboardService;
        private AccountService _accountService;
        private IFenverexFilePickerService _filePickerService;
        private FenverexCameraService _cameraService;
        private OnboardingService _onboardingService;
        private Models.AccountSummary _selectedAcconut;
        private IEnumerable<Shared.Domain.Models.Documents.CustomerAcquiredDocument> _aquiredDocuments;
        private int _descriptionCharCount;
        private string _pendingDocumentName;
        private List<Models.AccountSummary> _accountSummaries = new List<Models.AccountSummary>();
        private List<DocumentType> _documentTypes;
        private string _userName;
        /// <summary>
        /// Upper limit on the description length, paired with DescriptionCharCount for the counter.
        /// </summary>
        public int MaxCharacters => 200;

        /// <summary>
        /// It gets or sets the account summaries for the documents
        /// </summary>
        public List<Models.AccountSummary> AccountSummaries
        {
            get => _accountSummaries;
            set { SetProperty(ref _accountSummaries, value); }
        }

        public Models.AccountSummary SelectedAccount
        {
            get => _selectedAcconut;
            // Each account change reloads document types and documents. The load is not awaited,
            // so the setter returns before the load ends.
            set
            {
                SetProperty(ref _selectedAcconut, value);
                LoadDocuments();
            }
        }

        public IEnumerable<Shared.Domain.Models.Documents.CustomerAcquiredDocument> AquiredDocuments
        {
            get => _aquiredDocuments;
            set { SetProperty(ref _aquiredDocuments, value); }
        }
        public int DescriptionCharCount
        {
            get => _descriptionCharCount;
            set { SetProperty(ref _descriptionCharCount, value); }
        }
        public string PendingDocumentName
        {
            get => _pendingDocumentName;
            set { SetProperty(ref _pendingDocumentName, value); }
        }

        public FileType PendingDocumentType { get; set; }

        public List<DocumentType> DocumentTypes
        {
            get => _documentTypes;
            set
            {
                SetProperty(ref _documentTypes, value);
            }
        }

        public string SavedBy => _userName;

        /// <summary>
        /// Get or Set the document description
        /// </summary>
        public ValidatedProperty<string> DocumentDescription { get; } = new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg));

        /// <summary>
        /// It is the selected document type
        /// </summary>
        public ValidatedProperty<DocumentType> SelectedDocType { get; } = new ValidatedProperty<DocumentType>(arg => arg != null);

        /// <summary>
        /// It is the pending document that has been staged to be uploaded
        /// </summary>
        public ValidatedProperty<byte[]> PendingDocument { get; } = new ValidatedProperty<byte[]>(arg => arg != null && arg.Count() > 0);

        public readonly string PDF_EXTENSION = "pdf";

        /// <summary>
        /// This is the constructor with dependency injection of services
        /// </summary>
        /// <param name="dashboardService">the dashboard service to retrieve the service contracts</param>
        /// <param name="accountService">The account service needed to retrieve the documents of an account</param>
        /// <param name="filePickerService">file picker used to get a file to upload</param>
        /// <param name="cameraService">camera service to take a picture to upload</param>
        public DocumentsVM(DashboardService dashboardService,
                           AccountService accountService,
                           IFenverexFilePickerService filePickerService,
                           FenverexCameraService cameraService,
                           OnboardingService onboardingService
              )
        {
            _dashboardService = dashboardService;
            _accountService = accountService;
            _filePickerService = filePickerService;
            _cameraService = cameraService;
            _onboardingService = onboardingService;
        }

        /// <summary>
        /// This is a helper method to check to see if the validated properties on this object are valid
        /// </summary>
        /// <returns>true if the object is valid</returns>
        public bool IsValid()
        {
            var properties = ValidatedProperties;

            if (properties == null)
            {
                return false;
            }

            return MobileScreenViewModelHelpers.RunValidation(properties);
        }

        /// <summary>
        /// This is the implementation of the ViewModel Appearing
        /// </summary>
        public override async Task ViewAppearing(object navParam)
        {
            try
            {
                _userName = await _secureStorageService.GetCustomerEmail();
                _hudService.Show(Resource.RetrievingAccountInfo);
                IEnumerable<Models.AccountSummary> response = await _dashboardService
                    .GetAccountSummaryByCustomer(await _secureStorageService.GetCustomerId())
                    .DataOrThrowAsync();
                // On failure this Dismiss is skipped; the HUD is left to ShowAlert.
                _hudService.Dismiss();
                AccountSummaries = response.ToList();

                // An account id passed in by navigation preselects that account. No match selects
                // null, which skips loading.
                if (navParam is Guid accountId)
                {
                    SelectedAccount = AccountSummaries
                        .Where(a => a.AccountId == accountId).SingleOrDefault();
                }
            }
            catch (Exception ex)
            {
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok, null);
                ex.LogAndTrack();
            }

            await base.ViewAppearing(navParam);
        }

        /// <summary>
        /// Does nothing without a selected account. Documents keep their old value if the fetch
        /// fails.
        /// </summary>
        public async Task LoadDocuments()
        {
            if (SelectedAccount != null)
            {
                _hudService.Show("");
                DataServiceResponse<List<DocumentType>> documentTypeResult = await _accountService.GetNonOnboardingDocumentTypes();
                DocumentTypes = documentTypeResult.Data;

                DataServiceResponse<List<Shared.Domain.Models.Documents.CustomerAcquiredDocument>> response =
                                await _accountService.GetClientCreatedCustomerDocuments(
                                    await _secureStorageService.GetCustomerId(), SelectedAccount.AccountId);
                if (response.Successful)
                {
                    AquiredDocuments = response.Data;
                }

                _hudService.Dismiss();
            }
        }

        /// <summary>
        /// This method is used to pick a file to upload
        /// </summary>
        /// <returns>Task as IAsyncOperation</returns>
        public async Task PickFile()
        {
            // Both permissions are asked for in turn; the second is only asked if the first was
            // granted.
            var permission = await CheckStorageRead(true); // required on Android

            if (permission)
            {
                permission = await CheckPhotos(true); // required for iOS
            }

            if (permission)
            {
                try
                {
                    var file = await _filePickerService.PickFile();

                    // Any failure, including a cancelled pick, shows a generic upload-failure
                    // alert.
                    PendingDocument.Value = file.Item2;
                    PendingDocumentName = file.Item1;
                    // A simple substring check: any name containing "pdf" counts as a PDF, and
                    // everything else counts as an image.
                    PendingDocumentType = file.Item1.Contains(PDF_EXTENSION) ? FileType.PDF : FileType.Image;
                }
                catch
                {
                    _hudService.ShowAlert(Resource.DocumentUploadFailure, Resource.Ok, null);
                }
            }
            else
            {
                NavigateToSettings(Resource.PermissionsNeededForRequestedAction);
            }
        }

        /// <summary>
        /// This method is used to take a photo through the FenverexCameraService to swap out the PendingDocument property
        /// </summary>
        public async Task TakePhoto()
        {
            var permission = await CheckCamera(true);

            if (permission)
            {
                permission = await CheckStorageWrite(true);
            }

            if (permission)
            {
                try
                {
                    StoreCameraMediaOptions cameraOptions = new StoreCameraMediaOptions
                    {
                        Directory = "EvriLor",
                        Name = Guid.NewGuid().ToString() + ".jpg",
                        DefaultCamera = CameraDevice.Rear,
                        PhotoSize = PhotoSize.Large
                    };

                    var photo = await _cameraService.TakePhotoAsync(Resource.NoCameraAvailable, Resource.Ok, cameraOptions);
                    if (photo != null)
                    {
                        // The last URI segment is the file name, e.g. ".../EvriLor/abc.jpg" gives
                        // "abc.jpg".
                        Uri uri = new Uri(photo.Path);

                        PendingDocumentName = uri.Segments.LastOrDefault();
                        PendingDocument.Value = ReadFully(photo.GetStream());
                        PendingDocumentType = FileType.Image;
                    }
                }
                catch (Exception ex)
                {
                    _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok, null);
                    ex.LogAndTrack();
                }
            }
            else
            {
                NavigateToSettings(Resource.PermissionsNeededForRequestedAction);
            }
        }

        /// <summary>
        /// This method takes the PendingDocument of byte[] and sends it up to the remote service for processing.
        /// </summary>
        public async Task UploadDocument()
        {
            if (IsValid())
            {
                UploadDocuments uploadDocuments = new UploadDocuments();
                // The mapper builds the document from this view model's staged bytes, name, type,
                // description and selected type.
                CustomerDocument doc = Mapper.Map<CustomerDocument>(this);
                uploadDocuments.DocumentStatusRequired.Add(doc);

                try
                {
                    _hudService.Show("");
                    List<string> uploadStatus = await _onboardingService
                        .UploadDocuments(uploadDocuments,
                                         (await _secureStorageService.GetCustomerId()).ToString(),
                                         SelectedAccount.AccountId.ToString())
                        .DataOrThrowAsync();
                    _hudService.Dismiss();

                    // A non-empty status list means the server rejected at least one document; the
                    // staged file is kept so the user can retry.
                    if (uploadStatus.Any())
                    {
                        _hudService.ShowAlert(Resource.UploadFailure, Resource.Ok, null);
                    }
                    else
                    {
                        PendingDocument.Value = null;
                        PendingDocumentName = string.Empty;
                        _hudService.Show("");
                        await LoadDocuments();
                        _hudService.Dismiss();
                    }
                }
                catch (Exception ex)
                {
                    _hudService.Dismiss();
                    _hudService.ShowAlert(Resource.DocumentUploadError, Resource.Ok, null);
                    ex.LogAndTrack();
                }
            }
        }

        public void CancelUpload()
        {
            PendingDocument.Value = null;
            PendingDocumentName = string.Empty;
        }

        /// <summary>
        /// Utility method to take a stream and to convert it to a byte[]
        /// </summary>
        /// <param name="input">the stream to convert</param>
        static byte[] ReadFully(Stream input)
        {
            // Copies in 16 KB chunks until Read returns 0, so streams of unknown length are
            // supported.
            byte[] buffer = new byte[16 * 1024];
            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }

                return ms.ToArray();
            }
        }
    }
}
