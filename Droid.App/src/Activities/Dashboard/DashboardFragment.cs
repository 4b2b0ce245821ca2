/*
 * Runs the dashboard screen: it resolves its DashboardVM from the container, inflates a layout
 * with a swipe-refresh list and an onboarding banner, and binds view model properties to the UI.
 * The adapter is created only when LoadingDashboard becomes false. Before that, redraw requests do
 * nothing because no adapter exists. Changes to accounts, names or image cause a full data-set
 * refresh of the list. Pull-to-refresh reloads data unless cached data is still loading, and it
 * clears the spinner either way.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Domain.Models;
using Domain.ViewModels;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.IoC;
using Mobile.Shared.VelsaVio.Interfaces;
using Shared.Domain.Models;
using AndroidX.Core.View;
using Domain;
using Mobile.Shared.VelsaVio.Helpers;
using Unity;

namespace Droid.App.Activities.Dashboard
{
    public class DashboardFragment : BaseFragment
    {
        private ViewGroup _view;

        private LinearLayout ContinueUserOnboardingLayout { get; set; }
        private TextView ContinueUserOnboardingTextView { get; set; }
        private SwipeRefreshLayout RefreshLayout { get; set; }
        private RecyclerView RecyclerView { get; set; }
        private RecyclerView.LayoutManager RecyclerViewLayoutManager { get; set; }
        private DashboardAdapter Adapter { get; set; }

        /// <summary>
        /// Hides the base property with a typed view; the getter yields null if the base view model
        /// is not a DashboardVM.
        /// </summary>
        public new DashboardVM ViewModel
        {
            get => base.ViewModel as DashboardVM;
            set => base.ViewModel = value;
        }

        protected override ScreenViewModelBase CreateViewModel()
        {
            return IocContainer.GetContainer().Resolve<DashboardVM>();
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            // Each time loading ends, a fresh adapter is built and attached, replacing any earlier
            // one.
            SetBinding(() => ViewModel.LoadingDashboard, () =>
            {
                if (!ViewModel.LoadingDashboard)
                {
                    SetupDashboard();
                }
            });
            
            // Property changes only repaint the list; the adapter reads names, image and loading
            // state from the view model on rebind.
            SetBinding(() => ViewModel.Accounts, () =>
            {
                InvalidateDashboard();
            });

            SetBinding(() => ViewModel.FirstName, () =>
            {
                InvalidateDashboard();
            });

            SetBinding(() => ViewModel.LastName, () =>
            {
                InvalidateDashboard();
            });

            SetBinding(() => ViewModel.ImageAsString, () =>
            {
                InvalidateDashboard();
            });

            SetBinding(() => ViewModel.UserOnboardingStatus, () =>
            {
                // Visible only when a status exists and Complete is false; a null status or a
                // completed one hides the banner.
                ContinueUserOnboardingLayout.Visibility = ViewModel.UserOnboardingStatus?.Complete == false 
                    ? ViewStates.Visible 
                    : ViewStates.Gone;
            });
        }

        private void SetupDashboard()
        {
            Adapter = new DashboardAdapter(ViewModel);
            RecyclerView.SetAdapter(Adapter);
            RecyclerView.Invalidate();
        }

        /// <summary>
        /// The null check covers bindings that fire before SetupDashboard has created the adapter.
        /// </summary>
        private void InvalidateDashboard()
        {
            if (Adapter != null)
            {
                Adapter.NotifyDataSetChanged();
                RecyclerView.Invalidate();
            }
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup) inflater.Inflate(Resource.Layout.fragment_dashboard, null);

            ContinueUserOnboardingLayout = _view.FindViewById<LinearLayout>(Resource.Id.ContinueUserOnboardingLayout);
            ContinueUserOnboardingTextView = _view.FindViewById<TextView>(Resource.Id.ContinueUserOnboardingTextView);
            
            RefreshLayout = _view.FindViewById<SwipeRefreshLayout>(Resource.Id.refreshLayout);
            RecyclerViewLayoutManager = new LinearLayoutManager(Activity);
            RecyclerView = _view.FindViewById<RecyclerView>(Resource.Id.recyclerView);
            RecyclerView.SetLayoutManager(RecyclerViewLayoutManager);
            // The async handler clears Refreshing after RefreshData finishes, or at once when
            // cached data is loading, so the spinner never stays on.
            RefreshLayout.Refresh += async (a, c) =>
            {
                if (!ViewModel.LoadingCachedData)
                {
                    await ViewModel.RefreshData();
                }

                RefreshLayout.Refreshing = false;
            };

            // Must follow the FindViewById calls, because Localize writes to the text view found
            // above.
            Localize();
            
            return _view;
        }

        private void Localize()
        {
            ContinueUserOnboardingTextView.Text = Domain.Resource.ContinueUserOnboardingMobile;
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();
            
            // Depends on SetupUI having already assigned ContinueUserOnboardingLayout.
            ContinueUserOnboardingLayout.OnClick(this, (sender, e) =>
            {
                ViewModel.ContinueUserOnboarding();
            });
        }

    }
}
