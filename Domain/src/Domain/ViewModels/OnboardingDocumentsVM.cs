/*
 * Runs the onboarding documents screen. ViewCreated loads the account onboarding status, store,
 * customer, device type, required documents and acquired documents, then turns them into one cell
 * view model per document type. PickFile, TakePhoto and SaveDocument add files to a cell chosen by
 * section (0 for required, anything else for optional) and by row within that filtered list.
 * SaveAndContinue uploads every cell that has pending files. If the upload fails, it rebuilds cell
 * statuses from the server's acquired documents. It then marks the step complete when all required
 * cells are acquired and moves on through the navigation helper. The vehicle program id read from
 * the static AccountOnboardingNavigationHelper drives every service call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using VelsaVio.Interfaces;
using Infrastructure.Enums;
using Shared.Domain.Models;
using Plugin.Media.Abstractions;

using Domain.Services;
using Domain.Models;
using Domain.Helpers;
using Domain.StaticData;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using Domain.Utils;
using AutoMapper;
using Shared.Domain.Models.Documents;
using Domain.Models.Documents;
using VelsaVio.Services;

namespace Domain.ViewModels
{
    public class OnboardingDocumentsVM : ScreenViewModelBase
    {
        private readonly OnboardingService _onboardingService;
        private readonly IFenverexFilePickerService _filePickerService;
        private readonly FenverexCameraService _cameraService;

        /// <summary>
        /// Despite the name, this holds every document from the required-documents response, one
        /// per DocumentType, whether acquired or not.
        /// </summary>
        private List<CustomerRequiredDocument> _unacquiredDocuments;
        private List<CustomerAcquiredDocument> _acquiredDocuments;
        private List<OnboardingDocumentsCellVM> _documents;

        /// <summary>
        /// Passed unchanged as the service type argument of GetRequiredDocuments.
        /// </summary>
        private const int ServiceTypeID = 1;

        private bool shouldShowSkipButton;
        public bool ShouldShowSkipButton { get => shouldShowSkipButton; set { SetProperty(ref shouldShowSkipButton, value); } }

        /// <summary>
        /// Both lists filter _unacquiredDocuments, so they need LoadDocumentList to have run first;
        /// on a null list, Where throws.
        /// </summary>
        public List<CustomerRequiredDocument> UnacquiredRequiredDocuments { get => _unacquiredDocuments.Where(d => d.Required).ToList(); }
        public List<CustomerRequiredDocument> UnacquiredOptionalDocuments { get => _unacquiredDocuments.Where(d => !d.Required).ToList(); }
        public List<CustomerAcquiredDocument> AcquiredDocuments { get => _acquiredDocuments; }

        public List<OnboardingDocumentsCellVM> Documents
        {
            // The getter creates an empty list on first read, and the setter turns null into an
            // empty list, so callers never get null.
            get => _documents ??= new List<OnboardingDocumentsCellVM>();
            set => SetProperty(ref _documents, value ?? new List<OnboardingDocumentsCellVM>());
        }

        public OnboardingDocumentsVM(
            OnboardingService onboardingService,
            IFenverexFilePickerService filePickerService,
            FenverexCameraService cameraService)
        {
            _onboardingService = onboardingService;
            _filePickerService = filePickerService;
            _cameraService = cameraService;
            // Set on construction so the next page in the onboarding flow allows going back.
            AccountOnboardingNavigationHelper.NextPageBackButtonEnabled = true;
        }

        public override async Task ViewCreated()
        {
            _hudService.Show("");

            await LoadDocumentList();

            _hudService.Dismiss();
        }

        public async Task PickFile(int row, int section)
        {
            // The photos check runs only if storage read was granted. Either denial sends the user
            // to settings.
            bool hasPermissions = await CheckStorageRead(true);
            if (hasPermissions) hasPermissions = await CheckPhotos(true);
            if (hasPermissions)
            {
                try
                {
                    var file = await _filePickerService.PickFile();

                    // The row indexes the filtered array in Documents order, and an out-of-range
                    // row throws and is caught below. The type comes from the upper-cased name:
                    // "Report.pdf" contains ".PDF" and gives PDF, while "id.png" gives Image.
                    if (section == 0)
                        Documents.Where(d => d.Required).ToArray()[row].DocumentList.Add((file.fileData, (file.fileName.ToUpper().Contains(".PDF")) ? (int)FileType.PDF : (int)FileType.Image, file.fileName));
                    else
                        Documents.Where(d => !d.Required).ToArray()[row].DocumentList.Add((file.fileData, (file.fileName.ToUpper().Contains(".PDF")) ? (int)FileType.PDF : (int)FileType.Image, file.fileName));

                    // DocumentList was changed in place and Documents still holds the same list,
                    // so the change has to be raised by hand.
                    RaisePropertyChanged(nameof(Documents));
                }
                catch (Exception ex)
                {
                    // Any error from picking or from the row lookup is shown as an alert and
                    // logged.
                    _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok);
                    ex.LogAndTrack();
                }
                finally
                {
                    _hudService.Dismiss();
                }
            }
            else
            {
                NavigateToSettings(Resource.PermissionsNeededForRequestedAction);
            }
        }

        /// <summary>
        /// Uses the same section, row and file-type rules as PickFile but checks no permissions; a
        /// bad row index throws to the caller.
        /// </summary>
        public void SaveDocument(int row, int section, (string name, byte[] bytes) doc)
        {
            if (section == 0)
                Documents.Where(d => d.Required).ToArray()[row].DocumentList.Add((doc.bytes, (doc.name.ToUpper().Contains(".PDF")) ? (int)FileType.PDF : (int)FileType.Image, doc.name));
            else
                Documents.Where(d => !d.Required).ToArray()[row].DocumentList.Add((doc.bytes, (doc.name.ToUpper().Contains(".PDF")) ? (int)FileType.PDF : (int)FileType.Image, doc.name));

            RaisePropertyChanged(nameof(Documents));
        }

        public async Task TakePhoto(int row, int section)
        {
            // The storage write check runs only after camera access is granted.
            bool hasPermissions = await CheckCamera(true);
            if (hasPermissions) hasPermissions = await CheckStorageWrite(true);

            if (hasPermissions)
            {
                try
                {
                    var file = await _cameraService.TakePhotoAsync(Resource.NoCameraAvailable, Resource.Ok);
                    // A null result means no photo was returned, so nothing is added.
                    if (file != null)
                    {
                        // The last URI segment becomes the title, e.g. a path ending in
                        // "/IMG_1.jpg" gives "IMG_1.jpg". Photos are always typed as Image.
                        var myUri = new Uri(file.Path);
                        string file1 = myUri.Segments.LastOrDefault();
                        var bytes = ReadFully(file.GetStream());
                        if (section == 0)
                            Documents.Where(d => d.Required).ToArray()[row].DocumentList.Add((bytes, (int)FileType.Image, file1));
                        else
                            Documents.Where(d => !d.Required).ToArray()[row].DocumentList.Add((bytes, (int)FileType.Image, file1));
                        RaisePropertyChanged(nameof(Documents));
                    }
                }
                catch (Exception ex)
                {
                    ex.LogAndTrack();
                    _hudService.ShowAlert(ex.Message, Resource.Ok);
                }
            }
            else
            {
                NavigateToSettings(Resource.PermissionsNeededForRequestedAction);
            }
        }

        public async Task SaveAndContinue()
        {
            try
            {
                UploadDocuments uploadDocuments = new();
                foreach (var vm in Documents)
                {
                    if (vm.NeedsUpload)
                    {
                        // Only cells with NeedsUpload are mapped, each into the required or
                        // optional group according to the cell's Required flag.
                        CustomerDocument document = Mapper.Map<CustomerDocument>(vm);
                        if (vm.Required)
                        {
                            uploadDocuments.DocumentStatusRequired.Add(document);
                        }
                        else
                        {
                            uploadDocuments.DocumentStatusOptional.Add(document);
                        }
                    }
                }
                bool success = false;
                // With nothing pending, the upload is skipped and navigation passes
                // skippedPreviousPage true.
                if (uploadDocuments.DocumentStatusRequired.Any() || uploadDocuments.DocumentStatusOptional.Any())
                {
                    try
                    {
                        _hudService.Show("");
                        await _onboardingService.UploadDocuments(
                            uploadDocuments,
                            (await _secureStorageService.GetCustomerId()).ToString(),
                            AccountOnboardingNavigationHelper.VehicleProgramID.ToString());

                        // After a successful call, each pending cell becomes Uploaded (never
                        // Verified here), so NeedsUpload turns false.
                        foreach (var vm in Documents)
                        {
                            if (vm.NeedsUpload)
                            {
                                vm.Uploaded();
                            }
                        }

                        success = true;
                    }
                    catch
                    {
                        // On any upload error, the server's acquired list is reloaded and cells
                        // are matched by Category to DocumentType. SingleOrDefault finds at most
                        // one match because LoadDocumentList keeps one entry per type. An error
                        // thrown here reaches the outer catch.
                        _acquiredDocuments = (await _onboardingService.GetAcquiredDocuments(await _secureStorageService.GetCustomerId(), AccountOnboardingNavigationHelper.VehicleProgramID)).Data;
                        foreach (var doc in _acquiredDocuments)
                        {
                            var vm = Documents.SingleOrDefault(vm => vm.DocumentType == doc.Category);
                            if (vm != default && vm.NeedsUpload)
                            {
                                vm.Uploaded(doc.Verified);
                            }
                        }

                        // For example, if two cells were pending and the server reports only one,
                        // the other still needs upload and success is false.
                        success = Documents.All(docVm => !docVm.NeedsUpload);
                    }
                    finally
                    {
                        _hudService.Dismiss();
                    }

                    if (!success)
                    {
                        // The user stays on the page with an alert and a skip option instead of
                        // advancing.
                        ShouldShowSkipButton = true;
                        _hudService.ShowAlert(Resource.UploadDocumentsError, Resource.Ok);
                        return;
                    }

                    await UpdateStepStatus();
                    // After an upload the helper is called with skippedPreviousPage false, unlike the
                    // no-upload path, which passes true.
                    AccountOnboardingNavigationHelper.NavigateAccountOnboarding(DeviceType.Handheld, skippedPreviousPage: false);
                }
                else
                {
                    await UpdateStepStatus();
                    AccountOnboardingNavigationHelper.NavigateAccountOnboarding(DeviceType.Handheld, skippedPreviousPage: true);
                }
            }
            catch (Exception ex)
            {
                // After the alert is dismissed, the user is sent to the dashboard.
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok, () => _navigationService.NavigateTo(ViewModelLocator.Dashboard));
                ex.LogAndTrack();
            }
            finally
            {
                _hudService.Dismiss();
            }
        }
        /// <summary>
        /// Marks the documents step complete only when every required cell is Uploaded or Verified.
        /// With no required cells, All returns true and the step is still marked complete. Optional
        /// cells never block it.
        /// </summary>
        private async Task UpdateStepStatus()
        {
            if (Documents.Where(d => d.Required).All(d => d.Acquired))
            {
                AccountOnboardingStatus status = new AccountOnboardingStatus
                {
                    DocumentsUploadComplete = true
                };

                await _onboardingService.SetAccountOnboardingStepsComplete(status, AccountOnboardingNavigationHelper.VehicleProgramID.ToString());
            }
        }

        private async Task LoadDocumentList()
        {
            // Without a selected vehicle program nothing can be loaded, so the user goes to the
            // dashboard.
            if (AccountOnboardingNavigationHelper.VehicleProgramID == Guid.Empty)
            {
                _navigationService.NavigateTo(ViewModelLocator.Dashboard);
                return;
            }

            try
            {
                Guid vehicleProgramID = AccountOnboardingNavigationHelper.VehicleProgramID;

                DataServiceResponse<AccountOnboardingStatus> accountOnboardingResponse = await _onboardingService.GetAccountOnboardingStatus(vehicleProgramID);
                // If documents are already complete, this page is passed over straight to the next
                // onboarding step.
                if (accountOnboardingResponse.DataOrThrow.DocumentsUploadComplete && accountOnboardingResponse.Successful)
                {
                    AccountOnboardingNavigationHelper.NavigateAccountOnboarding(DeviceType.Handheld, skippedPreviousPage: false);
                    return;
                }

                var storeResponse = _onboardingService.GetVehicleProgramStores(vehicleProgramID);
                Models.Store store = await storeResponse.DataOrThrowAsync();

                var customerCompanyResponse = await _onboardingService.GetCustomer((await _secureStorageService.GetCustomerId()).ToString());
                var customer = customerCompanyResponse.DataOrThrow;
                string companyId = customer.Company;
                // new Guid throws for a missing or malformed company id, and the catch below sends
                // the user to the dashboard.
                if (!customerCompanyResponse.Successful || new Guid(companyId) == Guid.Empty)
                {
                    _navigationService.NavigateTo(ViewModelLocator.Dashboard);
                    return;
                }
                var deviceType = await _onboardingService.GetDeviceTypeId(AccountOnboardingNavigationHelper.VehicleProgramID.ToString()).DataOrThrowAsync();

                DataServiceResponse<List<CustomerRequiredDocument>> requiredDocsResponse = await _onboardingService.GetRequiredDocuments(
                    await _secureStorageService.GetCustomerId(), store.Id, new Guid(companyId), ServiceTypeID, deviceType);
                // No required documents means nothing to collect, so the step is marked complete
                // and the flow moves on.
                if (!requiredDocsResponse.DataOrThrow.Any())
                {
                    await _onboardingService.SetAccountOnboardingStepsComplete(new AccountOnboardingStatus { DocumentsUploadComplete = true }, vehicleProgramID.ToString());
                    AccountOnboardingNavigationHelper.NavigateAccountOnboarding(DeviceType.Handheld, skippedPreviousPage: false);
                    return;
                }

                DataServiceResponse<List<CustomerAcquiredDocument>> acquiredDocsResponse = await _onboardingService.GetAcquiredDocuments(await _secureStorageService.GetCustomerId(), vehicleProgramID);

                // Keeps the first entry per DocumentType, e.g. A, B, A2 (A2 being a second entry
                // of type A) gives A, B. The type-based lookups in BuildDocumentList and
                // SaveAndContinue depend on this.
                _unacquiredDocuments = requiredDocsResponse.DataOrThrow
                    .GroupBy(doc => doc.DocumentType)
                    .Select(group => group.First())
                    .ToList();

                _acquiredDocuments = acquiredDocsResponse.Data;

                // Goes through the Documents setter, which raises the change for the view.
                Documents = BuildDocumentList();

            }
            catch (Exception ex)
            {
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok, () => _navigationService.NavigateTo(ViewModelLocator.Dashboard));
                ex.LogAndTrack();
            }
            finally
            {
                _hudService.Dismiss();
            }
        }

        /// <summary>
        /// Builds one cell per entry in _unacquiredDocuments and pairs it with the first acquired
        /// document whose Category equals its DocumentType. A match sets Verified or Uploaded from
        /// the server's Verified flag and copies date, author and description. Without a match the
        /// cell is Pending, keeps the default description and has DocumentId 0.
        /// </summary>
        public List<OnboardingDocumentsCellVM> BuildDocumentList()
        {
            var requiredDocuments = new List<OnboardingDocumentsCellVM>();

            foreach (var doc in _unacquiredDocuments)
            {
                OnboardingDocumentsCellVM model = new();
                var acquiredDoc = AcquiredDocuments.FirstOrDefault(ad => ad.Category == doc.DocumentType);

                model.DocumentType = doc.DocumentType;
                model.DisplayName = doc.LocalizedDisplayString;

                model.DocumentId = acquiredDoc?.DocumentId ?? 0;
                if (acquiredDoc != null)
                {
                    if (acquiredDoc.Verified)
                        model.Status = Domain.StaticData.DocumentStatus.Verified;
                    else
                        model.Status = Domain.StaticData.DocumentStatus.Uploaded;
                }
                else
                    model.Status = Domain.StaticData.DocumentStatus.Pending;

                model.Required = doc.Required;
                model.RequiredEnforced = doc.RequiredEnforced;

                if (acquiredDoc != null)
                {
                    model.DateSaved = acquiredDoc.CreatedOn;
                    model.SavedBy = acquiredDoc.CreateBy;
                    model.Description = acquiredDoc.DocumentDescription;
                }

                model.IsVerified = acquiredDoc?.Verified ?? false;

                requiredDocuments.Add(model);
            }

            return requiredDocuments;
        }
        /// <summary>
        /// Moves on without uploading and without updating the step status.
        /// </summary>
        public void Skip()
        {
            AccountOnboardingNavigationHelper.NavigateAccountOnboarding(DeviceType.Handheld, skippedPreviousPage: true);
        }

        /// <summary>
        /// Copies the stream in 16 KB chunks until Read returns 0. For example, a 40 KB stream is
        /// read as 16, 16 and 8 KB, and the result is one 40 KB array.
        /// </summary>
        private static byte[] ReadFully(Stream input)
        {
            byte[] buffer = new byte[16 * 1024];
            using (MemoryStream ms = new())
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
