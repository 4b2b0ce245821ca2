/*
 * Shows the current consumption window: an account header, add-drink and close-window buttons, and
 * a list of logged drinks. SetupUI inflates and injects the views, hands the header its own view
 * model and attaches an empty-list message. A binding on ConsumptionEvents rebuilds the list's
 * adapter when it fires. The nested adapter turns each ConsumptionEvent into a row of type,
 * strength, volume and time. Taps go straight to the view model's AddDrink and
 * PromptUserCloseWindow.
 */
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain;
using Domain.ViewModels.BARE.ConsumptionWindows;
using Infrastructure.Enums.BARE;
using Domain.Models.BARE.ConsumptionWindows;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Mobile.Shared.Domain.ViewModels;

namespace Droid.App.Activities.BARE.ConsumptionWindows
{
    public class ConsumptionWindowSummaryFragment : BaseFragment
    {
        ViewGroup _view;

        [InjectView(Resource.Id.header_view)] BareAccountHeaderView _headerView;

        [InjectView(Resource.Id.add_drink_button)] ImageButton _addDrinkButton;
        [InjectView(Resource.Id.add_drink_text_view)] TextView _addDrinkTextView;
        [InjectView(Resource.Id.close_window_button)] ImageButton _closeWindowButton;
        [InjectView(Resource.Id.close_window_text_view)] TextView _closeWindowTextView;

        [InjectView(Resource.Id.consumption_window_log_text_view)] TextView _consumptionWindowLogTextView;
        [InjectView(Resource.Id.consumption_window_log_list_view)] ListView _consumptionWindowLogListView;

        [InjectView(Resource.Id.empty_list_text_view)] TextView _emptyListTextView;

        /// <summary>
        /// Returns null when the base view model is not a ConsumptionWindowSummaryVM.
        /// </summary>
        public ConsumptionWindowSummaryVM ViewModel{
            get { return base.ViewModel as ConsumptionWindowSummaryVM; }
            set { base.ViewModel = value; }
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_bare_consumption_window_summary, null);
            Cheeseknife.Inject(this, _view);

            // The header receives its own sub view model. ViewModel must already be set here, or
            // this line dereferences null.
            _headerView.Initialize(ViewModel.AccountHeaderVM);
            Localize();

            //add empty view
            _consumptionWindowLogListView.EmptyView = _emptyListTextView;

            return _view;
        }

        void Localize() {
            _addDrinkTextView.Text = Domain.Resource.AddDrink;
            _closeWindowTextView.Text = Domain.Resource.CloseWindow;
            _consumptionWindowLogTextView.Text = Domain.Resource.ConsumptionWindowLog;
            _emptyListTextView.Text = Domain.Resource.NoConsumptionEvents;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            // The callback builds a fresh adapter over the current list each time it fires. A null
            // list leaves the previous adapter in place, so the rows already shown stay. An empty
            // list makes the ListView show _emptyListTextView instead.
            SetBinding(() => ViewModel.ConsumptionEvents, () =>
            {
                //populate list
                if(ViewModel.ConsumptionEvents != null){
                    var adapter = new ConsumptionEventAdapter(
                        Context, ViewModel.ConsumptionEvents);
                    
                    _consumptionWindowLogListView.Adapter = adapter;
                }
            });
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            // The flag given to AddDrink is fixed at false for this button.
            _addDrinkButton.OnClick(this, (sender, e) => ViewModel.AddDrink(false));
            _closeWindowButton.OnClick(this, (sender, e) => ViewModel.PromptUserCloseWindow());
        }

        /// <summary>
        /// Builds a standalone row from the event cell layout showing the no-results text. The
        /// strength, time and amount labels are set Invisible, so they keep their space in the row
        /// but show nothing.
        /// </summary>
        View SetEmptyListView(){
            // Hide items in list
            var row = LayoutInflater.From(Context).Inflate(Resource.Layout.cell_consumption_event_entry, null);
            var drinkTypeTextView = row.FindViewById(Resource.Id.drink_type) as TextView;
            var drinkStrengthTextView = row.FindViewById(Resource.Id.drink_strength_lbl) as TextView;
            var drinkTimeTextView = row.FindViewById(Resource.Id.drink_time) as TextView;
            var drinkAmountTextView = row.FindViewById(Resource.Id.drink_amout) as TextView;

            drinkTypeTextView.Text = Domain.Resource.NoResults;
            drinkStrengthTextView.Visibility = ViewStates.Invisible;
            drinkTimeTextView.Visibility = ViewStates.Invisible;
            drinkAmountTextView.Visibility = ViewStates.Invisible;

            return row;
        }

        /// <summary>
        /// Maps each ConsumptionEvent to a cell_consumption_event_entry row. The four view fields
        /// and _event hold the row currently being filled and are overwritten on every GetView. The
        /// Configure methods therefore only work when GetView calls them after those fields are
        /// set.
        /// </summary>
        public class ConsumptionEventAdapter : ArrayAdapter<ConsumptionEvent>
        {
            TextView drinkTypeTextView;
            TextView drinkStrengthTextView;
            TextView drinkTimeTextView;
            TextView drinkAmountTextView;

            ConsumptionEvent _event;

            public ConsumptionEventAdapter(Context context, List<ConsumptionEvent> events)
                : base(context, Resource.Layout.cell_consumption_event_entry, events)
            {}

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                _event = GetItem(position);

                // Android passes a recycled row in convertView when one is available, and a new
                // row is inflated only when there is none.
                if (convertView == null)
                {
                    convertView = LayoutInflater.From(Context).Inflate(Resource.Layout.cell_consumption_event_entry, null);
                }

                // The lookups are redone on every call because a recycled row may have come from
                // another position.
                drinkTypeTextView = convertView.FindViewById(Resource.Id.drink_type) as TextView;
                drinkStrengthTextView = convertView.FindViewById(Resource.Id.drink_strength_lbl) as TextView;
                drinkTimeTextView = convertView.FindViewById(Resource.Id.drink_time) as TextView;
                drinkAmountTextView = convertView.FindViewById(Resource.Id.drink_amout) as TextView;

                // Converted to local time and formatted with the current culture's short time
                // pattern; for example, 21:05 shows as 9:05 PM under en-US.
                drinkTimeTextView.Text = _event.ConsumptionTimestamp.LocalDateTime.ToShortTimeString();

                ConfigureDrinkTypeView();
                ConfigureDrinkVolumeView();
                ConfigureDrinkStrengthView();

                return convertView;
            }

            void ConfigureDrinkTypeView()
            {
                DrinkTypes type = (DrinkTypes)_event.DrinkType;
                //show all
                drinkTypeTextView.Visibility = ViewStates.Visible;

                drinkTypeTextView.Text = _event.GetDrinkTypeString();
            }

            void ConfigureDrinkStrengthView()
            {
                DrinkTypes type = (DrinkTypes)_event.DrinkType;
                // Visibility is set explicitly each time so a reused row always shows this label.
                drinkStrengthTextView.Visibility = ViewStates.Visible;

                drinkStrengthTextView.Text = _event.GetDrinkStrengthString();
            }

            void ConfigureDrinkVolumeView()
            {
                DrinkTypes type = (DrinkTypes)_event.DrinkType;
                drinkAmountTextView.Visibility = ViewStates.Visible;

                drinkAmountTextView.Text = _event.GetDrinkVolumeString();
            }
        }
    }
}
