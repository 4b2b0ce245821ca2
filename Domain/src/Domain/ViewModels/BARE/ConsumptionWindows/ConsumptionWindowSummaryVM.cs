/*
 * Shows the open consumption window for a BARE account. On appearing it stores the account from a
 * ConsumptionWindowParam, fills the header and fetches the current window. From here the user adds
 * a drink or closes the window. Closing first offers to log a final drink through the drink
 * screens, and ConsumptionEventSummaryVM then ends the window.
 */
using System;
using System.Threading.Tasks;
using Domain.Models.NavigationParameters;
using Domain.Models.BARE;
using Domain.Services;
using System.Collections.Generic;
using Domain.Utils;
using Infrastructure.Enums;
using Domain.Models.BARE.ConsumptionWindows;
using VelsaVio.Interfaces;
using Mobile.Shared.Domain.ViewModels;
using GalaSoft.MvvmLight.Command;
using Mobile.Shared.VelsaVio.Enums;

namespace Domain.ViewModels.BARE.ConsumptionWindows
{

    public class ConsumptionWindowSummaryVM : ScreenViewModelBase
    {
        IFenverexDateTimeService _dateTimeService;

        BareService _bareService;
        BareAccountSummary _accountSummary;
        ConsumptionWindow _currentConsumptionWindow;

        public string ConsumptionWindowStart
        {
            get
            {
                // Reads the loaded window without a null check, so it depends on
                // RefreshConsumptionWindow having set it.
                var timestamp = _currentConsumptionWindow.StartTimestamp;
                timestamp = timestamp.ToLocalTime();

                // Uses the default ToString of the local time, so the layout follows the current
                // culture.
                return timestamp.ToString();
            }
        }

        /// <summary>
        /// Never null: a missing window or event list yields an empty list.
        /// </summary>
        public List<ConsumptionEvent> ConsumptionEvents => _currentConsumptionWindow?.ConsumptionEvents ?? new List<ConsumptionEvent>();
        public BareAccountHeaderVM AccountHeaderVM = new BareAccountHeaderVM();

        public ConsumptionWindowSummaryVM(BareService bareService, IFenverexDateTimeService dateTimeService)
        {
            _bareService = bareService;
            _dateTimeService = dateTimeService;
        }


        public async override Task ViewAppearing(object navParam)
        {
            // Other parameter types skip loading and go straight to the base hook.
            if (navParam is ConsumptionWindowParam)
            {
                try
                {
                    _hudService.Show(Resource.Loading);

                    var param = navParam as ConsumptionWindowParam;
                    _accountSummary = param.AccountSummary;
                    AccountHeaderVM.Initialize(_accountSummary);

                    await RefreshConsumptionWindow();

                    // Reached even when the refresh failed, because RefreshConsumptionWindow
                    // catches its own errors and shows its own alert.
                    _hudService.Dismiss();
                }
                catch (Exception e)
                {
                    e.LogAndTrack();
                    // Covers failures before the refresh, such as header setup; Ok returns to the
                    // account screen.
                    _hudService.ShowAlert(e.CustomerMessage(), Resource.Ok, () =>
                    {
                        GoToBareAccountSummary();
                    });
                }
            }
            await base.ViewAppearing(navParam);
        }

        async Task RefreshConsumptionWindow()
        {
            try
            {
                _currentConsumptionWindow = (await _bareService.GetCurrentConsumptionWindow(_accountSummary.AccountId)).DataOrThrow;
                // Only ConsumptionEvents is announced; ConsumptionWindowStart is not raised here.
                RaisePropertyChangedOnMainThread(nameof(ConsumptionEvents));
            }
            catch (Exception e)
            {
                e.LogAndTrack();
                _hudService.ShowAlert(e.CustomerMessage(), Resource.Ok, () =>
                {
                    GoToBareAccountSummary();
                });
            }
        }

        /// <summary>
        /// Needs a loaded window for its id. The flag goes into both the request and the parameter,
        /// so the event summary screen knows to offer closing the window after saving.
        /// </summary>
        public void AddDrink(bool didPromptUserCloseWindow)
        {

            _navigationService.NavigateTo(ViewModelLocator.DrinkType, new ConsumptionEventParam()
            {
                AccountSummary = _accountSummary,
                Request = new ConsumptionEventCreateRequest
                {
                    ConsumptionWindowId = _currentConsumptionWindow.Id,
                    TimeZone = _dateTimeService.GetCurrentTimeZoneId(),
                    AddedUponClosingWindow = didPromptUserCloseWindow
                },
                DidPromptUserCloseWindow = didPromptUserCloseWindow
            });
        }

        public void PromptUserCloseWindow()
        {
            // Yes routes to adding a last drink with the close flag set, which leaves the close to
            // the event summary screen. No ends the window at once.
            _hudService.ShowAlert(Resource.CloseWindowPrompt,
                            Resource.Yes, Resource.No, () =>
                            {
                                AddDrink(true);
                            },
                            async () =>
                            {
                                await CloseWindow();
                            });
        }

        /// <summary>
        /// Uses the device's current time zone id. Success goes to the account view; failure shows
        /// an error alert and stays on this screen.
        /// </summary>
        async Task CloseWindow()
        {
            var _windowEndRequest = new ConsumptionWindowEndRequest
            {
                WindowId = _currentConsumptionWindow.Id,
                Timezone = _dateTimeService.GetCurrentTimeZoneId()
            };

            var response = await _bareService.EndConsumptionWindow(_windowEndRequest);
            if (response.Successful)
            {
                _navigationService.NavigateTo(ViewModelLocator.BareViewAccount, _accountSummary);
            }
            else
            {
                _hudService.ShowAlert(Resource.Error, Resource.Ok, null);
            }
        }

        public void GoToBareAccountSummary()
        {
            _navigationService.NavigateTo(ViewModelLocator.BareViewAccount, _accountSummary);
        }
    }
}
