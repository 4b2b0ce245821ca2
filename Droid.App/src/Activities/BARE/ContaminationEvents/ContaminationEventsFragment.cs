/*
 * Shows contamination events grouped into sections in a RecyclerView, switching to an empty-state
 * child when there are none. SetupUI inflates the layout, injects the views, configures the list
 * and the switcher's animations, and hands the adapter the view model's add-contaminant action.
 * SetupBindings then watches the view model's event list, passes each non-null list to the adapter
 * and picks which switcher child is shown. The view model must already be assigned before SetupUI
 * runs, because its method is read there.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using AndroidX.Core.Content.Resources;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain;
using Domain.ViewModels.BARE;
using Droid.App.Activities.BARE.ConsumptionHistory;
using Droid.VelsaVio.Fragments;
using Java.Lang.Reflect;
using Xamarin.Essentials;
using Rect = Android.Graphics.Rect;

namespace Droid.App.Activities.BARE.ContaminationEvents
{
    public class ContaminationEventsFragment : BaseFragment
    {
        private ViewGroup _view;
        /// <summary>
        /// The adapter is created once per fragment and receives fresh data on each binding update
        /// rather than being rebuilt.
        /// </summary>
        private readonly ContaminationEventsRecyclerAdapter recyclerListAdapter = new ContaminationEventsRecyclerAdapter();
        [InjectView(Resource.Id.contaminationEventsFragmentSectionRecyclerView)]
        private RecyclerView ContaminationHistoryRecyclerView { get; set; }

        [InjectView(Resource.Id.contaminationEventsFragmentMainViewSwitcher)]
        private ViewSwitcher ContaminationHistoryViewSwitcher { get; set; }

        public ContaminationEventsVM ViewModel { get => base.ViewModel as ContaminationEventsVM; set => base.ViewModel = value; }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_bare_contamination_events, null);
            Cheeseknife.Inject(this, _view);

            // The divider decoration below reads this manager's orientation so the lines run
            // across the list.
            var recyclerLayoutManager = new PredictiveLinearLayoutManager(Context);
            ContaminationHistoryRecyclerView.SetLayoutManager(recyclerLayoutManager);
            ContaminationHistoryRecyclerView.SetItemAnimator(new DefaultItemAnimator { SupportsChangeAnimations = true });
            // Keeping five off-screen rows cached and declaring a fixed size lets scrolling and
            // data changes avoid re-measuring the whole RecyclerView.
            ContaminationHistoryRecyclerView.SetItemViewCacheSize(5);
            ContaminationHistoryRecyclerView.HasFixedSize = true;
            ContaminationHistoryRecyclerView.SetAdapter(recyclerListAdapter);

            DividerItemDecoration itemDecoration = new DividerItemDecoration(ContaminationHistoryRecyclerView.Context, recyclerLayoutManager.Orientation);
            itemDecoration.Drawable = ResourcesCompat.GetDrawable(Resources, Resource.Drawable.recycler_line_divider, Context.Theme);
            ContaminationHistoryRecyclerView.AddItemDecoration(itemDecoration);

            // With this set, the first child shown also plays the in-animation rather than
            // appearing at once.
            ContaminationHistoryViewSwitcher.SetAnimateFirstView(true);
            // Passing true makes both child animations share the set's duration and interpolator;
            // the overshoot makes the incoming view grow slightly past full size before settling
            // at 1.
            var inAnimation = new AnimationSet(true)
            {
                Duration = 500,
                Interpolator = new OvershootInterpolator()
            };

            inAnimation.AddAnimation(new AlphaAnimation(0f, 1f));
            // Scaling from 0 to 1 with both pivots at 0.5 relative to the view grows it out of its
            // own centre.
            inAnimation.AddAnimation(new ScaleAnimation(0f, 1f, 0f, 1f, Dimension.RelativeToSelf, 0.5f, Dimension.RelativeToSelf, 0.5f));

            // The outgoing view fades and shrinks back to its centre over 350 ms at a constant
            // rate, quicker than the 500 ms entrance.
            var outAnimation = new AnimationSet(true)
            {
                Duration = 350,
                Interpolator = new LinearInterpolator()
            };

            outAnimation.AddAnimation(new AlphaAnimation(1f, 0f));
            outAnimation.AddAnimation(new ScaleAnimation(1f, 0f, 1f, 0f, Dimension.RelativeToSelf, 0.5f, Dimension.RelativeToSelf, 0.5f));

            ContaminationHistoryViewSwitcher.OutAnimation = outAnimation;
            ContaminationHistoryViewSwitcher.InAnimation = inAnimation;

            // The adapter has no view model of its own; taps on its add row call straight into the
            // fragment's view model through this delegate.
            recyclerListAdapter.AddContaminantAction = ViewModel.AddContaminant;

            return _view;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();
            // Each tuple pairs a string with that group's entries, so the adapter receives
            // sections rather than a flat list.
            SetBinding<List<(string, List<ContaminationEventEntryVM>)>>(() => ViewModel.ContaminationEvents, () =>
            {
                // A null list is ignored entirely, so the adapter keeps its previous data and the
                // switcher stays on whichever child it showed.
                if (ViewModel.ContaminationEvents != null)
                {
                    recyclerListAdapter.DataSource = ViewModel.ContaminationEvents;
                    if (ViewModel.ContaminationEvents?.Any() == true)
                    {
                        // Child 0 is shown when at least one group exists; the check avoids
                        // reassigning the same child and replaying the animation.
                        if (ContaminationHistoryViewSwitcher.DisplayedChild != 0)
                            ContaminationHistoryViewSwitcher.DisplayedChild = 0;
                    }
                    else
                    {
                        // An empty list shows child 1, the empty state.
                        if (ContaminationHistoryViewSwitcher.DisplayedChild != 1)
                            ContaminationHistoryViewSwitcher.DisplayedChild = 1;
                    }
                }
            } );
        }

        /// <summary>
        /// Inflates a separate empty-state layout, puts the no-results text in it and hides its
        /// three dot labels, returning the view without attaching it.
        /// </summary>
        private View SetEmptyListView()
        {
            View emptyListView = LayoutInflater.From(Context).Inflate(Resource.Layout.barecontaminationevents_emptyview_fragment, null);

            var emptyViewTextView = emptyListView.FindViewById(Resource.Id.containationEventSectionFragmentEmptyListViewTextView) as TextView;
            var emptyViewBlueDot2TextView = emptyListView.FindViewById(Resource.Id.containationEventSectionFragmentEmptyListViewBlueDot2TextView) as TextView;
            var emptyViewBlueDot3TextView = emptyListView.FindViewById(Resource.Id.containationEventSectionFragmentEmptyListViewBlueDot3TextView) as TextView;
            var emptyViewBlueDot4TextView = emptyListView.FindViewById(Resource.Id.containationEventSectionFragmentEmptyListViewBlueDot4TextView) as TextView;

            emptyViewTextView.Text = Domain.Resource.NoResults;
            emptyViewBlueDot2TextView.Visibility = ViewStates.Invisible;
            emptyViewBlueDot3TextView.Visibility = ViewStates.Invisible;
            emptyViewBlueDot4TextView.Visibility = ViewStates.Invisible;

            return emptyListView;
        }
    }
}
