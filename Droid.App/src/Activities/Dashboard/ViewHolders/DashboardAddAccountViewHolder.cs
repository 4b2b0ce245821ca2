/*
 * Row holder with one button that starts account onboarding through the shared navigation helper.
 */
using Android.Views;
using Android.Widget;
using Domain.Helpers;
using Droid.VelsaVio.BaseRecyclerView;
using Droid.VelsaVio.Helpers;
using Infrastructure.Enums;

namespace Droid.App.Activities.Dashboard.ViewHolders
{
    public class DashboardAddAccountViewHolder : BaseViewHolder
    {
        private Button _addAccountButton;

        public DashboardAddAccountViewHolder(View view) : base(view)
        {
            _addAccountButton = view.FindViewById<Button>(Resource.Id.dashboard_account_add_account_button);
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();                 
            _addAccountButton.OnClick(this, ((sender, e) =>
            {
                // Initialize is called before each navigation, and DeviceType.None is passed as
                // the device type.
                AccountOnboardingNavigationHelper.Initialize();
                AccountOnboardingNavigationHelper.NavigateAccountOnboarding(deviceType: Infrastructure.Enums.DeviceType.None);
            }));
        }

    }
}
