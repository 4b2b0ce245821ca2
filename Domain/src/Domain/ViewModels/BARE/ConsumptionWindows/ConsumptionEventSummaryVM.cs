/*
 * Final step of logging a drink. The drink request built on the earlier screens gets a time and
 * notes, then is sent to the service. On success the screen either returns to the window summary
 * or, when the drink is part of closing the window, asks whether to add another drink. A yes loops
 * back to drink type selection; a no ends the window.
 */
using System;
using System.Threading.Tasks;
using Domain.Models.BARE;
using GalaSoft.MvvmLight.Command;
using Mobile.Shared.VelsaVio.Enums;
using Domain.Utils;
using Domain.Services;
using Infrastructure.Enums;
using Domain.Models.BARE.ConsumptionWindows;
using Domain.Models.NavigationParameters;
using Domain.Models;
using VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.Interfaces;

namespace Domain.ViewModels.BARE.ConsumptionWindows
{
    public class ConsumptionEventSummaryVM : ConsumptionEventBaseVM
    {
        BareService _bareService;
        /// <summary>
        /// Set when a send starts and cleared only by the Ok button of the error alert. As a
        /// result, repeat taps during or after a successful send do not post the drink twice.
        /// </summary>
        bool _isSendingLogDrinkRequest;
        string _notes;

        /// <summary>
        /// True when this drink was started from the close-window prompt in
        /// ConsumptionWindowSummaryVM; false when no parameter is present.
        /// </summary>
        bool _didPromptUserCloseWindow => ConsumptionEventParam?.DidPromptUserCloseWindow ?? false;

        /// <summary>
        /// Falls back to the current time when there is no open window.
        /// </summary>
        public DateTimeOffset CurrentWindowStartTime => _accountSummary?.CurrentConsumptionWindow?.StartTimestamp ?? DateTimeOffset.Now;
        public DateTime DrinkTime
        {
            get => _drinkTime;
            set => SetProperty(ref _drinkTime, value);
        }
        public string Notes
        {
            get => _notes;
            set => SetProperty(ref _notes, value);
        }

        readonly int RESULT_FEEDBACK_TIMEOUT = 1000;
        /// <summary>
        /// Defaults to the moment the view model is created, not the moment the drink is logged.
        /// </summary>
        DateTime _drinkTime = DateTime.Now;

        public ConsumptionEventSummaryVM(BareService service)
        {
            _bareService = service;
        }


        public async override Task ViewAppearing(object navParam)
        {
            await base.ViewAppearing(navParam);

            // Raised after the base hook completes, so bindings re-read Request.
            RaisePropertyChangedOnMainThread(nameof(Request));

        }

        public void Cancel() => GoBackToConsumptionWindowSummary();

        /// <summary>
        /// The prompt is prefilled with the current notes, and the callback replaces them with the
        /// entered text.
        /// </summary>
        public void EditNote() => _hudService.ShowInputAlert(Resource.Notes,
         null,
         null,
         Notes,
         Resource.SaveNote,
         (body =>
         {
             Notes = body;
         }));

        public async Task LogDrink()
        {
            _hudService.Show("");

            if (!_isSendingLogDrinkRequest)
            {
                _isSendingLogDrinkRequest = true;

                // Time and notes are copied into the request only at send time, so all earlier
                // edits are captured.
                Request.ConsumptionTimestamp = DrinkTime;
                Request.Notes = Notes;

                var response = await _bareService.AddConsumptionEventToSession(Request);

                if (response.Successful)
                {
                    if (_didPromptUserCloseWindow)
                    {
                        PromptUserToEnterAnotherDrink();
                    }

                    else
                    {
                        await _hudService.ShowFeedbackPopup(
                                     Resource.Success,
                                     RESULT_FEEDBACK_TIMEOUT,
                                     IFenverexHudSeverity.Success
                                 );

                        GoBackToConsumptionWindowSummary();
                    }

                }
                else
                {
                    // Ok allows another attempt by clearing the send flag; Cancel returns to the
                    // window summary without saving.
                    _hudService.ShowAlert(Resource.Error, Resource.Ok, Resource.Cancel,
                    () =>
                        {
                            _isSendingLogDrinkRequest = false;
                        },
                    () =>
                        {
                            GoBackToConsumptionWindowSummary();
                        });
                }
            }
        }

        void PromptUserToEnterAnotherDrink()
        {
            _hudService.ShowAlert(
            Resource.AddAnotherDrinkPrompt,
            Resource.Yes,
            Resource.No,
           () =>
            {
                // Starts a fresh request for the same window by copying the window id, time zone
                // and AddedUponClosingWindow. It also carries the close-window flag forward, so
                // each further drink ends with this same prompt.
                _navigationService.NavigateTo(ViewModelLocator.DrinkType, new ConsumptionEventParam()
                {
                    AccountSummary = _accountSummary,
                    Request = new ConsumptionEventCreateRequest
                    {
                        ConsumptionWindowId = Request.ConsumptionWindowId,
                        TimeZone = Request.TimeZone,
                        AddedUponClosingWindow = Request.AddedUponClosingWindow
                    },
                    DidPromptUserCloseWindow = _didPromptUserCloseWindow
                });
            },
            async () =>
            {
                // No ends the window instead of adding more drinks.
                await CloseWindow();
            });
        }

        void GoBackToConsumptionWindowSummary()
        {
            // The summary screen reloads the current window from this parameter, so the new drink
            // appears there.
            var param = new ConsumptionWindowParam
            {
                AccountSummary = _accountSummary,
            };
            _navigationService.NavigateTo(ViewModelLocator.ConsumptionWindowSummary, param);
        }

        /// <summary>
        /// Ends the window named in the request. On success it goes to the account view; on failure
        /// it shows an error and stays on this screen.
        /// </summary>
        async Task CloseWindow()
        {
            var _windowEndRequest = new ConsumptionWindowEndRequest
            {
                WindowId = Request.ConsumptionWindowId,
                Timezone = Request.TimeZone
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

    }
}
