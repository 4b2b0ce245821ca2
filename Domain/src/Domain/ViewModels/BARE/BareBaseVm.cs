/*
 * Base view model for screens that talk to a BARE device. It resolves the device service and the
 * BARE service from the container on construction and implements the device callback interface
 * with empty virtual handlers for derived screens to override. Disconnect removes callbacks,
 * disconnects and then nulls the device service, so any later Disconnect, ViewDisappearing or
 * Cancel leaves the device alone. OnError is the one callback with behaviour: it logs,
 * disconnects, shows an alert that returns to the dashboard, and reports the error with its
 * details to App Center.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Domain.Exceptions;
using Infrastructure.Error;
using Domain.Interfaces;
using Domain.Services;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.IoC;
using Unity;
using Xamarin.Essentials;
using Microsoft.AppCenter.Crashes;
using Domain.Enums;
using Domain.Models.NavigationParameters;

namespace Domain.ViewModels.BARE
{
    public class BareBaseVm : ScreenViewModelBase, IBareDeviceCallbacks
    {
        protected IBareDeviceService _bareDeviceService;
        protected BareService _bareService;

        public BareBaseVm() : base()
        {
            InitServices();
        }

        /// <summary>
        /// Protected, so a derived class can call it again to get a device service back after
        /// Disconnect has cleared it.
        /// </summary>
        protected void InitServices()
        {
            _bareDeviceService = IocContainer.GetContainer().Resolve<IBareDeviceService>();
            _bareService = IocContainer.GetContainer().Resolve<BareService>();
        }

        public override Task ViewDisappearing()
        {
            // The null check covers the case where Disconnect already ran, for example through
            // Cancel or an error alert.
            if (_bareDeviceService != null)
            {
                _bareDeviceService.RemoveCallbacks();
                Disconnect();
            }

            return base.ViewDisappearing();
        }

        /// <summary>
        /// Disconnects before navigating, so device callbacks are removed before the dashboard
        /// appears.
        /// </summary>
        public void Cancel()
        {
            Disconnect();

            _navigationService.NavigateTo(ViewModelLocator.Dashboard);
        }

        protected virtual void Disconnect()
        {
            if (_bareDeviceService != null)
            {
                _bareDeviceService.RemoveCallbacks();
                _bareDeviceService.Disconnect();
                // Nulling the reference makes repeated calls do nothing and stops later calls
                // through _bareDeviceService in this class.
                _bareDeviceService = null;
            }
        }

        #region IBareDeviceCallbacks

        public virtual void OnStartedScan()
        {

        }

        public virtual void OnStoppedScan()
        {

        }

        public virtual void OnDiscovered(IBareDevice device)
        {

        }

        public virtual void OnConnected(IBareDevice device)
        {

        }

        public virtual void OnBatteryLevelUpdated(int level)
        {

        }

        public virtual void OnActivated(List<BareDeviceConfigurationParameter> parameters)
        {

        }

        public virtual void OnDeactivated()
        {

        }

        public virtual void OnLogReceived(IBareDeviceLog log)
        {

        }

        public virtual void OnTransmitted()
        {

        }

        public virtual void OnConfigured(List<BareDeviceConfigurationParameter> parameters)
        {

        }

        public virtual void OnRebooted()
        {

        }

        public virtual void OnReset()
        {

        }

        public virtual void OnFirmwareUpdateProgressChanged(int percent, float speed, float avgSpeed, int currentPart, int partsTotal)
        {

        }

        public virtual void OnFirmwareUpdateStatusChanged(DeviceFirmwareUpdateStatus status)
        {

        }

        public virtual void OnFirmwareUpdateCompleted(bool success)
        {

        }

        public virtual void OnDisconnected()
        {

        }

        /// <summary>
        /// Logs first, then alerts through AlertAndReturnToDashboard, which also disconnects. It
        /// then reports to App Center Crashes, where Type and Description are always present and
        /// Code, Message and Context are added only when set.
        /// </summary>
        public virtual void OnError(BareError error)
        {
            _logger.Log(error, Mobile.Shared.VelsaVio.Enums.LogType.ERROR);

            if (error.Type == BareErrorType.BatteryLow)
            {
                AlertAndReturnToDashboard(error.Label);
            }
            else
            {
                AlertAndReturnToDashboard(error.Label);
            }

            var props = new Dictionary<string, string>();

            props.Add("Type", error.Type.ToString());
            props.Add("Description", error.Label);

            // Code is nullable; ToString on it gives the text of the underlying number.
            if (error.Code.HasValue)
                props.Add("Code", error.Code.ToString());

            if (!string.IsNullOrEmpty(error.Message))
                props.Add("Message", error.Message);

            if (!string.IsNullOrEmpty(error.Context))
                props.Add("Context", error.Context);

            // TrackError takes the error as its exception argument, so BareError derives from
            // Exception.
            Crashes.TrackError(error, props);
        }

        #endregion IBareDeviceCallbacks

        #region Private helpers

        /// <summary>
        /// Disconnects on the calling thread, then posts the HUD dismissal and the alert to the
        /// main thread, so it can be called from any thread. Navigation to the dashboard happens
        /// only when the user taps OK.
        /// </summary>
        protected void AlertAndReturnToDashboard(string message)
        {
            Disconnect();

            MainThread.BeginInvokeOnMainThread(() =>
            {
                _hudService.Dismiss();

                _hudService.ShowAlert(
                    message,
                    Resource.Ok,
                    () =>
                    {
                        _navigationService.NavigateTo(ViewModelLocator.Dashboard);
                    });
            });
        }

        #endregion Private helpers
    }
}
