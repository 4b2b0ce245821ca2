/*
 * Shows the consumption windows as a divided vertical list, with an animated switch to an
 * alternate view when there are none. SetupUI configures the RecyclerView with a reused adapter
 * and builds the zoom-fade animations for the ViewSwitcher. Each list update from the view model
 * replaces the adapter's data and picks the switcher child: 0 for the list, 1 when the list is
 * empty or null. Taps on items go to the view model's details navigation.
 */
using System.Linq;
using System.Linq.Expressions;
using Android.Animation;
using Android.Graphics;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Android.Views.Animations;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Droid.VelsaVio.Fragments;
using Domain.ViewModels.BARE.ConsumptionHistory;
using Resource = Domain.Resource;
using AndroidX.Core.Content;
using Android.Content;
using AndroidX.Core.Content.Res;

namespace Droid.App.Activities.BARE.ConsumptionHistory
{
    /// <summary>
    /// A vertical, non-reversed layout manager that turns on predictive item animations, so items
    /// that appear or move can be animated from estimated positions.
    /// </summary>
    class PredictiveLinearLayoutManager : LinearLayoutManager
    {
        public PredictiveLinearLayoutManager(Context context) : base(context, Vertical, false) { }

        public override bool SupportsPredictiveItemAnimations() => true;
    }

    public class ConsumptionHistoryFragment : BaseFragment
    {
        /// <summary>
        /// Created once with the fragment and reused. Updates replace its DataSource rather than
        /// creating a new adapter.
        /// </summary>
        readonly ConsumptionHistoryRecyclerAdapter recyclerListAdapter = new ConsumptionHistoryRecyclerAdapter();

        [InjectView(Resource.Id.consumptionHistoryRecyclerView)]
        RecyclerView ConsumptionHistoryRecyclerView { get; set;}

        [InjectView(Resource.Id.consumptionHistoryViewSwitcher)] ViewSwitcher ConsumptionHistoryViewSwitcher { get; set;}

        public ConsumptionHistoryVM ViewModel
        {
            get => base.ViewModel as ConsumptionHistoryVM;
            set => base.ViewModel = value;
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            var view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_bare_consumption_history, null);
            Cheeseknife.Inject(this, view);

            var linearLayoutManager = new PredictiveLinearLayoutManager(Context);
            ConsumptionHistoryRecyclerView.SetLayoutManager(linearLayoutManager);
            // Change animations are on, and up to five off-screen rows are kept ready to rebind.
            // HasFixedSize tells the RecyclerView that item changes do not alter its own size.
            ConsumptionHistoryRecyclerView.SetItemAnimator(new DefaultItemAnimator{SupportsChangeAnimations = true});
            ConsumptionHistoryRecyclerView.SetItemViewCacheSize(5);
            ConsumptionHistoryRecyclerView.HasFixedSize = true;
            ConsumptionHistoryRecyclerView.SetAdapter(recyclerListAdapter);

            // The divider follows the layout manager's vertical orientation and uses the app's
            // drawable, resolved with the current theme.
            var itemDecoration = new DividerItemDecoration(ConsumptionHistoryRecyclerView.Context, linearLayoutManager.Orientation);
            itemDecoration.Drawable = ResourcesCompat.GetDrawable(Resources, Resource.Drawable.SmartStart_Divider, Context.Theme);
            ConsumptionHistoryRecyclerView.AddItemDecoration(itemDecoration);

            // Animating the first view makes the initially displayed child play the in animation
            // as well.
            ConsumptionHistoryViewSwitcher.SetAnimateFirstView(true);

            // Entry takes 500 ms: alpha goes from 0 to 1 while the view scales from 0 to full size
            // about its center, and the overshoot interpolator briefly pushes it past full size.
            AnimationSet fadeInSet = new AnimationSet (true) {Duration = 500, Interpolator = new OvershootInterpolator()} ;
            fadeInSet.AddAnimation(new AlphaAnimation (0f, 1f));
            fadeInSet.AddAnimation(new ScaleAnimation (0f, 1f, 0f, 1f, Dimension.RelativeToSelf, 0.5f, Dimension.RelativeToSelf, 0.5f));

            // Exit is shorter, at 350 ms, with a linear fade and a shrink to nothing about the
            // center.
            AnimationSet fadeOutSet = new AnimationSet (true) {  Duration = 350, Interpolator = new LinearInterpolator()};
            fadeOutSet.AddAnimation (new AlphaAnimation (1f, 0f));
            fadeOutSet.AddAnimation (new ScaleAnimation (1f, 0f, 1f, 0f, Dimension.RelativeToSelf, 0.5f, Dimension.RelativeToSelf, 0.5f));

            ConsumptionHistoryViewSwitcher.OutAnimation = fadeOutSet;
            ConsumptionHistoryViewSwitcher.InAnimation = fadeInSet;

            return view;
        }

        protected override void SetupBindings()
        {
            SetBinding(() => ViewModel.ConsumptionWindowsList, OnConsumptionWindowsListUpdated);
        }

        /// <summary>
        /// A null list gives dataSource?.Any() a value of null, which is not true, so the empty
        /// child (1) is shown. Each switch happens only when the displayed child differs, so an
        /// update that keeps the same state does not switch views again.
        /// </summary>
        private void OnConsumptionWindowsListUpdated()
        {
            recyclerListAdapter.DataSource = ViewModel.ConsumptionWindowsList;

            var dataSource = ViewModel.ConsumptionWindowsList;

            if (dataSource?.Any() == true)
            {
                if (ConsumptionHistoryViewSwitcher.DisplayedChild != 0)
                {
                    ConsumptionHistoryViewSwitcher.DisplayedChild = 0;
                }
            }
            else
            {
                if (ConsumptionHistoryViewSwitcher.DisplayedChild != 1)
                {
                    ConsumptionHistoryViewSwitcher.DisplayedChild = 1;
                }
            }
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();
            // The method is captured from the view model present at setup. If the view model
            // changes later, clicks still go to the earlier instance.
            recyclerListAdapter.OnClick = ViewModel.NavigateToBareConsumptionHistoryDetails;
        }
    }
}
