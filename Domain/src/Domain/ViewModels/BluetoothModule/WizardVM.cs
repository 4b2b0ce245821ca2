/*
 * Runs the Bluetooth module sync wizard: a step enum drives the title, instructions, status and
 * button texts, and GoToNextStep and Cancel move between steps or leave for the dashboard. On
 * first appearance, the navigation parameter is taken as the account summary and the bindings to
 * the sync view model are set. The step then starts at StepInsideVehicle when the account has a
 * module, or at NoSyncRequired otherwise, unless a sync is already in progress. After that, the
 * sync view model's State and Outcome changes move the wizard through its later steps, and its
 * Status text is copied into Status. Starting a sync first requires a stored agreement flag and
 * passing permission checks.
 */
#region Using

using System;
using System.Threading.Tasks;
using Domain.BackgroundTasks;
using Domain.Enums;
using Domain.Models;
using Domain.Services;
using Domain.Services.Interfaces;
using Domain.Utils;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using NLog;
using Unity;

#endregion

namespace Domain.ViewModels.BluetoothModule
{
    public class WizardVM : ScreenViewModelBase
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        private readonly AccountService _accountService;
        private readonly IRealmService _realmService;
        private readonly IFenverexBindingService _bindingService;

        /// <summary>
        /// Storage key under which the agreement flag is kept as the text of a bool.
        /// </summary>
        private static readonly string IsBtmAgreementAcceptedKey = "WizardVM_IsBtmAgreementAccepted";

        #region Public properties

        private string _title;
        private string _instructions;
        private string _status;
        private string _continueVerbiage;
        /// <summary>
        /// Set from the navigation parameter; it is null when the parameter is not an
        /// AccountSummary, which makes SyncEnabled false.
        /// </summary>
        private AccountSummary AccountSummary = null;
        public BluetoothModuleSyncVM SyncVM { get; private set; }

        /// <summary>
        /// Guards ViewAppearing so that setup, bindings and the first step run only once per
        /// instance.
        /// </summary>
        private bool _initialized;
        private BluetoothModuleWizardStep _currentStep;

        /// <summary>
        /// Reads the stored string and parses it as a bool; a missing value, unparsable text or any
        /// storage exception gives false, and exceptions are logged and tracked rather than thrown.
        /// The setter stores value.ToString(), which is "True" or "False", and bool.TryParse reads
        /// that back.
        /// </summary>
        private bool IsBtmAgreementAccepted
        {
            get
            {
                try
                {
                    if (bool.TryParse(_realmService
                        .GetFirstOrDefault<string>(IsBtmAgreementAcceptedKey, null).Data, out bool val))
                    {
                        return val;
                    }

                    return false;
                }
                catch (Exception e)
                {
                    e.LogAndTrack();
                    return false;
                }
            }

            // Write failures are logged and swallowed, so the flag can read false afterwards and
            // the agreement prompt shows again.
            set
            {
                try
                {
                    _realmService.Add(value.ToString(), IsBtmAgreementAcceptedKey);
                }
                catch (Exception e)
                {
                    e.LogAndTrack();
                }
            }
        }

        public string Title { get => _title; private set => SetProperty(ref _title, value); }

        public string Instructions { get => _instructions; private set => SetProperty(ref _instructions, value); }

        public string Status { get => _status; private set => SetProperty(ref _status, value); }

        /// <summary>
        /// Starts true, so both buttons are usable before the first step sets them.
        /// </summary>
        private bool _continueEnabled = true;

        public bool ContinueEnabled
        {
            get => _continueEnabled;
            private set => SetProperty(ref _continueEnabled, value);
        }

        public string ContinueVerbiage { get => _continueVerbiage; private set => SetProperty(ref _continueVerbiage, value); }

        private bool _cancelEnabled = true;

        public bool CancelEnabled
        {
            get => _cancelEnabled;
            private set => SetProperty(ref _cancelEnabled, value);
        }

        /// <summary>
        /// False when no summary is loaded.
        /// </summary>
        public bool SyncEnabled => AccountSummary?.HasBluetoothModule ?? false;

        public bool Initialized { get => _initialized; private set => SetProperty(ref _initialized, value); }

        /// <summary>
        /// SetProperty returns whether the value changed, so setting the same step again does not
        /// rerun UpdateViewElements and leaves any Status copied from the sync in place.
        /// </summary>
        public BluetoothModuleWizardStep CurrentStep
        {
            get => _currentStep;
            private set
            {
                if (SetProperty(ref _currentStep, value))
                    UpdateViewElements();
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The sync view model is injected and kept for the wizard's lifetime; this instance
        /// becomes the source for the bindings that SetupBindings adds.
        /// </summary>
        public WizardVM(BluetoothModuleSyncVM syncVM, AccountService accountService, IRealmService realmService)
        {
            SyncVM = syncVM;
            _realmService = realmService;
            _accountService = accountService;
            _bindingService = IocContainer.GetContainer().Resolve<IFenverexBindingService>();

            _bindingService.SetSource(this);
        }

        #endregion

        #region ViewModelBase Methods

        /// <inheritdoc />
        public async override Task ViewAppearing(object navParam)
        {
            await base.ViewAppearing(navParam);

            // Initialized is set only after setup finishes, so a later appearance keeps the
            // current step and the existing bindings.
            if (!Initialized)
            {
                _hudService.Show();

                // The as cast yields null for any other parameter type.
                AccountSummary = navParam as AccountSummary;
                SetupBindings();

                // While a sync is already running, the step is left unchanged and the bindings
                // move it as the sync reports its state.
                if (!SyncVM.InProgress)
                {
                    if (SyncEnabled)
                        CurrentStep = BluetoothModuleWizardStep.StepInsideVehicle;
                    else
                        CurrentStep = BluetoothModuleWizardStep.NoSyncRequired;
                    
                    await StartSyncIfReady();
                }

                Initialized = true;
                _hudService.Dismiss();
            }
        }

        #endregion

        #region Handling permissions

        /// <summary>
        /// Checks Bluetooth, network and location in turn. Because &amp;= does not short-circuit,
        /// every check runs even after one fails, and any failure sends the user to settings with
        /// the all-permissions-required message.
        /// </summary>
        public async Task<bool> CheckPermissions()
        {
            var permissionsOk = await CheckBluetooth(true);
            permissionsOk &= CheckNetwork(true);
            permissionsOk &= await CheckLocation(true);

            if (!permissionsOk)
                NavigateToSettings(Resource.AllPermissionsRequired);

            return permissionsOk;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Connecting and SyncInProgress leave Status alone because the one-way binding fills it
        /// from the sync; the other steps set fixed text. Cancel is disabled only at SyncComplete,
        /// and Continue only while Connecting.
        /// </summary>
        private void UpdateViewElements()
        {
            switch (CurrentStep)
            {
                case BluetoothModuleWizardStep.NoSyncRequired:
                    Title = Resource.SyncBLEDevice;
                    Instructions = "";
                    Status = Resource.BLENoSyncRequired;
                    CancelEnabled = true;
                    ContinueEnabled = true;
                    ContinueVerbiage = Resource.Close;
                    break;

                case BluetoothModuleWizardStep.ServiceRequired:
                    Title = Resource.SyncBLEDevice;
                    Instructions = "";
                    Status = Resource.BLEServiceRequired;
                    CancelEnabled = true;
                    ContinueEnabled = true;
                    ContinueVerbiage = Resource.Close;
                    break;

                case BluetoothModuleWizardStep.StepInsideVehicle:
                    Title = Resource.SyncBLEDevice;
                    Instructions = Resource.BLEFollowStepsBelow;
                    Status = Resource.BLEStepInsideVehicle;
                    CancelEnabled = true;
                    ContinueEnabled = true;
                    ContinueVerbiage = Resource.BLEIAmInMyVehicle;
                    break;

                case BluetoothModuleWizardStep.TurnOnVehicle:
                    Title = Resource.SyncBLEDevice;
                    Instructions = Resource.BLEFollowStepsBelow;
                    Status = Resource.BLETurnOnVehicle;
                    CancelEnabled = true;
                    ContinueEnabled = true;
                    ContinueVerbiage = Resource.BLEVehicleIsOn;
                    break;

                case BluetoothModuleWizardStep.Connecting:
                    Title = Resource.SyncBLEDevice;
                    Instructions = Resource.BLEFollowStepsBelow;
                    CancelEnabled = true;
                    ContinueEnabled = false;
                    ContinueVerbiage = Resource.BLEVehicleIsOn;
                    break;

                case BluetoothModuleWizardStep.SyncInProgress:
                    Title = Resource.BLEDeviceConnected;
                    Instructions = Resource.BLESyncInProgress;
                    CancelEnabled = true;
                    ContinueEnabled = true;
                    ContinueVerbiage = Resource.ReturnToDashboard;
                    break;

                case BluetoothModuleWizardStep.SyncComplete:
                    Title = Resource.SyncComplete;
                    Instructions = "";
                    Status = Resource.BLESyncSuccessful;
                    CancelEnabled = false;
                    ContinueEnabled = true;
                    ContinueVerbiage = Resource.ReturnToDashboard;
                    break;

                default: break;
            }
        }

        private void SetupBindings()
        {
            // Scanning maps to Connecting, and Connecting, Downloading and Uploading all map to
            // SyncInProgress; any other state leaves the step unchanged.
            _bindingService.SetBinding(() => SyncVM.State, () =>
            {
                switch (SyncVM.State)
                {
                    case BluetoothModuleSyncState.Scanning:
                        CurrentStep = BluetoothModuleWizardStep.Connecting;
                        break;
                    case BluetoothModuleSyncState.Connecting:
                    case BluetoothModuleSyncState.Downloading:
                    case BluetoothModuleSyncState.Uploading:
                        CurrentStep = BluetoothModuleWizardStep.SyncInProgress;
                        break;
                }
            });

            // Copies each change of the sync's Status text into this view model's Status.
            _bindingService.SetOneWayBinding(() => SyncVM.Status, () => Status);

            _bindingService.SetBinding(() => SyncVM.Outcome, () =>
            {
                // A null outcome, meaning no result yet, is ignored.
                if (SyncVM.Outcome.HasValue)
                {
                    switch (SyncVM.Outcome.Value)
                    {
                        case BluetoothModuleSyncOutcome.DeviceNotFound:
                            HandleDeviceNotFound();
                            break;

                        case BluetoothModuleSyncOutcome.WrongDeviceFound:
                            CurrentStep = BluetoothModuleWizardStep.ServiceRequired;
                            break;

                        case BluetoothModuleSyncOutcome.Success:
                        case BluetoothModuleSyncOutcome.Error:
                            CurrentStep = BluetoothModuleWizardStep.SyncComplete;
                            // SyncComplete sets the success text, so on Error it is replaced with
                            // the sync's own status message; Success keeps the fixed text.
                            if (SyncVM.Outcome == BluetoothModuleSyncOutcome.Error)
                                Status = SyncVM.Status;
                            break;
                    }
                }
            });
        }

        /// <summary>
        /// Offers a retry that runs the whole StartSync path again, including the agreement and
        /// permission checks, or a cancel that goes to the dashboard.
        /// </summary>
        private void HandleDeviceNotFound()
        {
            _hudService.ShowAlert(
                Resource.ConnectionTimedOut,
                Resource.TryAgainWithoutEllipses,
                Resource.Cancel,
                yesAction: () => StartSync().ConfigureAwait(false),
                noAction: () => _navigationService.NavigateTo(ViewModelLocator.Dashboard));
        }

        /// <summary>
        /// Starts a sync only when the step is already TurnOnVehicle; the sync task is not awaited.
        /// </summary>
        private async Task StartSyncIfReady()
        {
            if (CurrentStep == BluetoothModuleWizardStep.TurnOnVehicle)
            {
                StartSync().ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Continue button handler. StepInsideVehicle advances to TurnOnVehicle, TurnOnVehicle
        /// starts the sync without awaiting it, and the informational and finished steps return to
        /// the dashboard. Connecting falls to the default branch and does nothing, matching its
        /// disabled Continue button.
        /// </summary>
        public void GoToNextStep()
        {
            switch (CurrentStep)
            {
                case BluetoothModuleWizardStep.NoSyncRequired:
                    NavigateToDashboard();
                    break;

                case BluetoothModuleWizardStep.StepInsideVehicle:
                    CurrentStep = BluetoothModuleWizardStep.TurnOnVehicle;
                    break;

                case BluetoothModuleWizardStep.TurnOnVehicle:
                    StartSync().ConfigureAwait(false);
                    break;

                case BluetoothModuleWizardStep.ServiceRequired:
                    NavigateToDashboard();
                    break;

                case BluetoothModuleWizardStep.SyncInProgress:
                    NavigateToDashboard();
                    break;

                case BluetoothModuleWizardStep.SyncComplete:
                    NavigateToDashboard();
                    break;

                default: break;
            }
        }

        /// <summary>
        /// During SyncInProgress the user must confirm before the sync is cancelled and the
        /// dashboard opens, and answering No keeps the sync running; in any other step the sync is
        /// cancelled straight away.
        /// </summary>
        public void Cancel()
        {
            if (CurrentStep == BluetoothModuleWizardStep.SyncInProgress)
            {
                _hudService.ShowAlert(Resource.BLEDisconnectPrompt,  Resource.Yes,  Resource.No, yesAction: () =>
                {
                    SyncVM.Cancel();
                    NavigateToDashboard();
                }, noAction: null);
            }
            else
            {
                SyncVM.Cancel();

                NavigateToDashboard();
            }
        }

        public void NavigateToDashboard() => 
            _navigationService.NavigateTo(ViewModelLocator.Dashboard);

        #endregion

        /// <summary>
        /// Adds the note to the customer's account only while the flag reads false. The flag is set
        /// after the note call returns, so if that call throws, the flag stays false and the prompt
        /// will show again.
        /// </summary>
        private async Task Agreed()
        {
            if (IsBtmAgreementAccepted == false)
            {
                await _accountService.AddNote(await _secureStorageService.GetCustomerId(), "Client accepted terms & conditions to use Bluetooth module for data transfer");

                IsBtmAgreementAccepted = true;
            }
        }

        /// <summary>
        /// Three gates run in order. Without a stored agreement, it shows the agreement prompt and
        /// returns; accepting records the agreement and calls StartSync again, which then passes
        /// this gate. Failing permissions switches the button text to Continue and returns.
        /// Otherwise the sync starts with the module serial number, so AccountSummary must be
        /// non-null by then.
        /// </summary>
        public async Task StartSync()
        {
            if (IsBtmAgreementAccepted == false)
            {
                _hudService.ShowAlert(Resource.BTMAgreement,  Resource.IAgree,  Resource.Decline,
                    yesAction: async () =>
                    {
                        await Agreed();
                        StartSync();
                    },
                    noAction: () => NavigateToDashboard());

                return;
            }

            if (!await CheckPermissions())
            {
                ContinueVerbiage = Resource.Continue;
                return;
            }

            SyncVM.Start(AccountSummary.BluetoothModuleSerialNumber);
        }
    }
}
