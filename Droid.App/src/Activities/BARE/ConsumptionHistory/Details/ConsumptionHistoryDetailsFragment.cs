/*
 * Shows the details of one consumption session: a header row with name, date, duration, TAC and
 * drink count above a list of drink events, each of which expands to show its notes. SetupUI
 * inflates the layout, injects the annotated views and adds the header to the list, which shifts
 * every event's list position by one. When the view model's ConsumptionWindowsDetails changes, the
 * binding fills the header and hands the events to ConsumptionEventAdapter. A tap flips the
 * event's IsExpanded flag and animates the row, and the adapter redraws rows from that same flag.
 */
using AndroidX.RecyclerView.Widget;
using Android.Views;
using Android.Widget;
using Droid.VelsaVio.Fragments;
using System.Collections.Generic;
using Microsoft.AppCenter.Analytics;
using Domain.ViewModels.BARE.ConsumptionHistory;
using Mobile.Shared.Domain.ViewModels;
using AndroidX.Core.View;
using Android.Animation;
using Android.Views.Animations;
using Com.Lilarcor.Cheeseknife;

namespace Droid.App.Activities.BARE.ConsumptionHistory.Details
{
    public class ConsumptionHistoryDetailsFragment : BaseFragment
    {
		/// <summary>
		/// Typed view of the base fragment's view model; returns null when the base holds some
		/// other type.
		/// </summary>
		public ConsumptionHistoryDetailsVM ViewModel { set { base.ViewModel = value; } get { return base.ViewModel as ConsumptionHistoryDetailsVM; } }

		[InjectView(Resource.Id.consumptionHistoryEventsListView)]
        private ListView _eventsListView { get; set; }

        [InjectView(Resource.Id.consumptionSessionName)]
        private TextView textViewName { get; set; }

        [InjectView(Resource.Id.consumptionHistoryDateTextView)]
        private TextView textViewDate { get; set; }

        [InjectView(Resource.Id.consumptionSessionDuration)]
        private TextView textViewDuration { get; set; }

        [InjectView(Resource.Id.consumptionSessionDrinkCount)]
        private TextView textViewDrinksCount { get; set; }

        [InjectView(Resource.Id.consumptionSessionTacLevel)]
        private TextView textViewTac { get; set; }

        [InjectView(Resource.Id.data_empty)]
        private TextView _emptyListTextView { get; set; }

        protected override View SetupUI(LayoutInflater inflater)
        {
            var view = (ViewGroup) inflater.Inflate(Resource.Layout.fragment_bare_consumption_history_details, null);
            // _eventsListView and the other injected fields are only assigned here, so this must
            // run before any of them is touched.
            Cheeseknife.Inject(this, view);

            var headerLayout = inflater.Inflate(Resource.Layout.header_bare_consumption_history_details, null);
            // From here on list position 0 is this header and event i sits at position i + 1.
            _eventsListView.AddHeaderView(headerLayout);
            _eventsListView.EmptyView = _emptyListTextView;
            _eventsListView.SetHeaderDividersEnabled(true);

            return view;
        }

        protected override void SetupBindings()
        {
            // A null value leaves the current header and list as they were.
            SetBinding(()=>ViewModel.ConsumptionWindowsDetails, ()=>
            {
                if (ViewModel.ConsumptionWindowsDetails == null)
                {
                    return;
                }

                textViewName.Text = ViewModel.ConsumptionWindowsDetails.SessionName;
                textViewDate.Text = ViewModel.ConsumptionWindowsDetails.SessionDate;
                textViewDuration.Text = ViewModel.ConsumptionWindowsDetails.SessionDurationLongFormat;
                textViewTac.Text = ViewModel.ConsumptionWindowsDetails.TacValue.ToString();

                List<ConsumptionHistoryEventEntryVM> events = ViewModel.ConsumptionWindowsDetails.ConsumptionHistoryEventEntries;
                textViewDrinksCount.Text = events.Count.ToString();

                var adapter = new ConsumptionEventAdapter(Context, events);

                _eventsListView.ItemClick += (sender, e) => 
                {
                    // Position 0 is the header row, which has no event behind it.
                    if (e.Position == 0) 
                    {
                        return;
                    }
                    // Subtract one for the header: a tap at position 2 toggles events[1]. The flag
                    // lives on the event object so GetView can restore the state when the row is
                    // rebound.
                    var event_ = events[e.Position - 1];
                    event_.IsExpanded = !event_.IsExpanded;

                    var arrow = e.View.FindViewById(Resource.Id.arrow);
                    // The arrow turns to 90 degrees when expanded and back to 0 when collapsed,
                    // over the same 350 ms as the height animation.
                    ViewCompat.Animate(arrow).SetInterpolator(new AccelerateDecelerateInterpolator())
                                 .Rotation(event_.IsExpanded ? 90 : 0)
                                 .SetDuration(350)
                                 .Start();

                    var v = e.View.FindViewById(Resource.Id.expandableView);
                    if (event_.IsExpanded)
                    {
                        ConsumptionHistoryDetailsFragment.Expand(v);
                    }
                    else
                    {
                        ConsumptionHistoryDetailsFragment.Collapse(v);
                    }
                };

                _eventsListView.Adapter = adapter;
            });
        }

        /// <summary>
        /// Measures the hidden view, shrinks it to 1 pixel and makes it visible, then animates the
        /// height from 1 up to the measured value. The overshoot interpolator lets the height
        /// briefly pass the target before settling.
        /// </summary>
        public static void Expand(View v)
        {
            v.Measure(-1, -2);
            int height = v.MeasuredHeight;

            // Starting at 1 keeps the view from showing at full height for a frame before the
            // animation begins.
            v.LayoutParameters.Height = 1;
            v.Visibility = ViewStates.Visible;

            ValueAnimator valueAnimator = ValueAnimator.OfInt(1, height);
            valueAnimator.Update += (sender, e) =>
            {
                v.LayoutParameters.Height = (int)(e.Animation.AnimatedValue);
                v.RequestLayout();
            };
            
            valueAnimator.AnimationEnd += (sender, e) =>
            {
                // -2 is Android's wrap-content height, so once open the view follows its content
                // again instead of keeping the last animated pixel size.
                v.LayoutParameters.Height = -2;
            };

            valueAnimator.SetDuration(350);
            valueAnimator.SetInterpolator(new OvershootInterpolator());
            valueAnimator.Start();
        }

        /// <summary>
        /// Animates the height from the last measured value down to 0 and only then sets the view
        /// Gone. The layout height stays at 0, and Expand overwrites it on its next run.
        /// </summary>
        public static void Collapse(View v)
        {
            int height = v.MeasuredHeight;

            ValueAnimator valueAnimator = ValueAnimator.OfInt(height, 0);
            valueAnimator.Update += (sender, e) =>
            {
                v.LayoutParameters.Height = (int)(e.Animation.AnimatedValue);
                v.RequestLayout();
            };
            
            valueAnimator.AnimationEnd += (sender, e) =>
            {
                v.Visibility = ViewStates.Gone;
            };

            valueAnimator.SetDuration(350);
            valueAnimator.SetInterpolator(new DecelerateInterpolator());
            valueAnimator.Start();
        }
    }

    /// <summary>
    /// Fills each event row from a ConsumptionHistoryEventEntryVM. Positions here count events
    /// only, because the list view handles the header itself.
    /// </summary>
    public class ConsumptionEventAdapter: ArrayAdapter<ConsumptionHistoryEventEntryVM>
    {
        public ConsumptionEventAdapter(Android.Content.Context context, List<ConsumptionHistoryEventEntryVM> events): base(context, Resource.Layout.cell_bare_consumption_history_event_entry, events)
        {}

        public override Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            var consumptionEvent = GetItem(position);
            // Reuses a recycled row when the list offers one and inflates a new one otherwise;
            // every field below is then reset for the current event.
            if (convertView == null) {
                convertView = LayoutInflater.From(Context).Inflate(Resource.Layout.cell_bare_consumption_history_event_entry, null);
            }
            
            var typeTextView = convertView.FindViewById<TextView>(Resource.Id.eventType);
            var strengthTextView = convertView.FindViewById<TextView>(Resource.Id.eventStrength);
            var dateTextview = convertView.FindViewById<TextView>(Resource.Id.eventDate);
            var drinkAmountTextView = convertView.FindViewById<TextView>(Resource.Id.eventDrinkAmount);
            
            // Expandable
            var expandableView = convertView.FindViewById(Resource.Id.expandableView);
            var notesTextview = convertView.FindViewById<TextView>(Resource.Id.eventNotesTextView);

            typeTextView.Text = consumptionEvent.TypeText;
            strengthTextView.Text = consumptionEvent.StrengthText;
            dateTextview.Text = consumptionEvent.DateText;
            drinkAmountTextView.Text = consumptionEvent.DrinkAmountText;
            notesTextview.Text = consumptionEvent.Notes;

            // Visibility and arrow angle come straight from IsExpanded, with no animation, so a
            // reused row never keeps the state of the event it last showed.
            expandableView.Visibility = consumptionEvent.IsExpanded ? ViewStates.Visible : ViewStates.Gone;
            var arrow = convertView.FindViewById(Resource.Id.arrow);
            arrow.Rotation = consumptionEvent.IsExpanded ? 90 : 0;

            return convertView;
        }
        
    }
    
}
