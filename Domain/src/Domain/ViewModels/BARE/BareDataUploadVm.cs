/*
 * Runs one background sync of a BARE device's event log for an account. InitializeForUpload looks
 * up the device's serial number, marks the upload as running, registers this instance for device
 * callbacks and connects. Each log the device sends arrives in OnLogReceived and is uploaded with
 * the stored account id and serial number. A completed transmission or an error ends the sync
 * through Finish, which unregisters, disconnects and clears IsUploading.
 */
using System;
using Domain.Interfaces;
using Domain.Models.BARE;
using Mobile.Shared.VelsaVio.IoC;
using Unity;

namespace Domain.ViewModels.BARE
{
    /// <summary>
    /// Reads the event log of an account's BARE device and uploads it, in the background. One
    /// instance serves the app, so a sync started on one screen carries on when it closes.
    /// </summary>
    public class BareDataUploadVm : BareBaseVm
    {
        private Guid _accountId;
        private string _serialNumber;

        public bool IsUploading { get; private set; }

        /// <summary>
        /// Starts a sync with the device associated with the account; ignored while one runs.
        /// </summary>
        public async void InitializeForUpload(Guid accountId)
        {
            // A call made while a sync runs returns quietly, with no alert.
            if (IsUploading)
                return;

            var serialResponse = await _bareService.GetVehicleProgramBareDevice(accountId);
            if (!serialResponse.Successful || string.IsNullOrEmpty(serialResponse.Data))
            {
                _hudService.ShowAlert(Resource.NoDevicesAssociated, Resource.Ok);
                return;
            }

            // These are stored before connecting because every upload in OnLogReceived reads them.
            _accountId = accountId;
            _serialNumber = serialResponse.Data;
            IsUploading = true;
            RaisePropertyChangedOnMainThread(nameof(IsUploading));

            // The device service is resolved on first use and reused by later syncs.
            _bareDeviceService ??= IocContainer.GetContainer().Resolve<IBareDeviceService>();
            _bareDeviceService.SetCallbacks(this);
            _bareDeviceService.Connect(_serialNumber);
        }

        public override async void OnLogReceived(IBareDeviceLog log)
        {
            var response = await _bareService.UploadEventLog(new EventLogCreateRequest
            {
                AccountId = _accountId,
                DeviceSerialNumber = _serialNumber,
                MobileAppVersion = _deviceService.GetAppVersion(),
                MobilePushId = _fenverexNotificationService.ChannelId,
                FirstEventId = log.FirstEventId,
                LastEventId = log.LastEventId,
                EventData = log.EventData
            });
            // A failed upload is only logged. The sync carries on, and later logs are still
            // uploaded.
            if (!response.Successful)
            {
                _logger.Log(response.exception ?? new ServiceResponseException(response.ApiResponseCode));
            }
        }

        public override void OnTransmitted()
        {
            Finish();
        }

        public override void OnError(Exceptions.BareError error)
        {
            // The connection is closed and IsUploading cleared before the alert shows.
            Finish();
            _hudService.ShowAlert(error.Label, Resource.Ok);
        }

        private void Finish()
        {
            _bareDeviceService?.RemoveCallbacks();
            _bareDeviceService?.Disconnect();
            IsUploading = false;
            RaisePropertyChangedOnMainThread(nameof(IsUploading));
        }
    }
}
