/*
 * Shows the list of water events and switches to an empty-state child when the list has no items.
 * SetupUI inflates the layout and sets up the RecyclerView with a layout manager, a divider and
 * one shared adapter. It also gives the ViewSwitcher zoom animations and routes the adapter's add
 * action to the view model. The WaterEvents binding then feeds the adapter and picks which
 * ViewSwitcher child is shown.
 */
using System.Linq;
using Android.Systems;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain;
using Domain.ViewModels.BARE;
using AndroidViewAnimation = Android.Views.Animations;
using AndroidX.RecyclerView.Widget;
using Droid.VelsaVio.Fragments;
using Android.Content.Res;
using Droid.App.Activities.BARE.ConsumptionHistory;
using AndroidX.Core.Content;

namespace Droid.App.Activities.BARE.WaterEvents
{
    public class WaterEventsFragment : BaseFragment
    {
        /// <summary>
        /// One adapter per fragment, created with the field so SetupUI can attach it and the
        /// binding can later replace its DataSource.
        /// </summary>
        readonly WaterEventsRecyclerAdapter recyclerListAdapter = new WaterEventsRecyclerAdapter();

        ViewGroup _view;

        [InjectView(Resource.Id.WaterEventHistoryRecyclerView)]
        RecyclerView WaterEventHistoryRecyclerView { get; set; }

        [InjectView(Resource.Id.WaterEventHistoryViewSwitcher)]
        ViewSwitcher WaterEventHistoryViewSwitcher { get; set; }

        public new WaterEventsVM ViewModel
        {
            get { return base.ViewModel as WaterEventsVM; }
            set { base.ViewModel = value; }
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_bare_water_events, null);
            Cheeseknife.Inject(this, _view);

            var layoutManager = new PredictiveLinearLayoutManager(Context);
            WaterEventHistoryRecyclerView.SetLayoutManager(layoutManager);
            WaterEventHistoryRecyclerView.SetItemAnimator(new DefaultItemAnimator { SupportsChangeAnimations = true });
            // Keeps up to five off-screen rows bound, so rows scrolled back into view a short
            // distance are reused without rebinding.
            WaterEventHistoryRecyclerView.SetItemViewCacheSize(5);
            // Tells RecyclerView that item changes do not alter its own size, so it can skip a
            // full relayout.
            WaterEventHistoryRecyclerView.HasFixedSize = true;
            WaterEventHistoryRecyclerView.SetAdapter(recyclerListAdapter);

            var dividerItemDecoration = new DividerItemDecoration(WaterEventHistoryRecyclerView.Context, layoutManager.Orientation);
            // The divider drawable is resolved against the current theme.
            dividerItemDecoration.Drawable = AndroidX.Core.Content.Resources.ResourcesCompat.GetDrawable(Resources, Resource.Drawable.recycler_divider, Context.Theme);
            WaterEventHistoryRecyclerView.AddItemDecoration(dividerItemDecoration);

            // Makes the in-animation also run for the child shown first.
            WaterEventHistoryViewSwitcher.SetAnimateFirstView(true);

            // Zoom in fades from 0 to 1 and scales from 0 to 1 around the view's centre (0.5 of
            // its own width and height) over 500 ms; the overshoot interpolator goes slightly past
            // full size before settling.
            var zoomInAnimationSet = new AndroidViewAnimation.AnimationSet(true)
            {
                Duration = 500,
                Interpolator = new OvershootInterpolator()
            };
            zoomInAnimationSet.AddAnimation(new AlphaAnimation(0, 1));
            zoomInAnimationSet.AddAnimation(new ScaleAnimation(0, 1, 0, 1, AndroidViewAnimation.Dimension.RelativeToSelf, 0.5f, AndroidViewAnimation.Dimension.RelativeToSelf, 0.5f));

            // Zoom out is shorter at 350 ms and linear, so the leaving child shrinks toward its
            // centre and fades out without any bounce.
            var zoomOutAnimationSet = new AndroidViewAnimation.AnimationSet(true)
            {
                Duration = 350,
                Interpolator = new LinearInterpolator()
            };
            zoomOutAnimationSet.AddAnimation(new AlphaAnimation(1, 0));
            zoomOutAnimationSet.AddAnimation(new ScaleAnimation(1, 0, 1, 0, AndroidViewAnimation.Dimension.RelativeToSelf, 0.5f, AndroidViewAnimation.Dimension.RelativeToSelf, 0.5f));

            WaterEventHistoryViewSwitcher.OutAnimation = zoomOutAnimationSet;
            WaterEventHistoryViewSwitcher.InAnimation = zoomInAnimationSet;

            // The lambda reads ViewModel when the action fires, not when it is assigned, so it
            // uses whatever view model is attached at tap time.
            recyclerListAdapter.AddWaterEventAction = () => ViewModel.AddWaterEvent();

            return _view;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            SetBinding(() => ViewModel.WaterEvents, () =>
            {
                // A null list leaves both the adapter and the switcher untouched.
                if (ViewModel.WaterEvents != null)
                {
                    recyclerListAdapter.DataSource = ViewModel.WaterEvents;
                    // Any item selects child 0 and an empty list selects child 1. DisplayedChild
                    // is set only when it differs, so the switch is not run again for the child
                    // already shown.
                    if (ViewModel.WaterEvents?.Any() ?? false)
                    {
                        if (WaterEventHistoryViewSwitcher.DisplayedChild != 0)
                        {
                            WaterEventHistoryViewSwitcher.DisplayedChild = 0;
                        }
                    }
                    else
                    {
                        if (WaterEventHistoryViewSwitcher.DisplayedChild != 1)
                        {
                            WaterEventHistoryViewSwitcher.DisplayedChild = 1;
                        }
                    }
                }
            });
        }

        View SetEmptyListView()
        {
            var view = LayoutInflater.From(Context).Inflate(Resource.Layout.consumption_event_history_row, null);
            var textView = view.FindViewById(Resource.Id.drinkTypeTextView) as TextView;
            var volumeView = view.FindViewById(Resource.Id.drinkAmountTextView) as TextView;
            var strengthView = view.FindViewById(Resource.Id.drinkStrengthTextView) as TextView;
            var drinkTimeView = view.FindViewById(Resource.Id.drinkTimeTextView) as TextView;

            textView.Text = Domain.Resource.NoResults;
            volumeView.Visibility = ViewStates.Invisible;
            strengthView.Visibility = ViewStates.Invisible;
            drinkTimeView.Visibility = ViewStates.Invisible;

            return view;
        }
    }
}
