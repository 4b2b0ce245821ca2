/*
 * Shows a fixed update-required message with a continue button that asks ForceUpdateVM to open the
 * app store. SetupUI inflates the layout, injects the attributed views by id and then fills their
 * localized text; SetupEventHandlers attaches the button handler.
 */
using System;

using Com.Lilarcor.Cheeseknife;

using Android.Views;
using Droid.VelsaVio.Fragments;
using Android.Widget;


using Domain.ViewModels;
using Droid.VelsaVio.Helpers;

namespace Droid.App.Activities
{
    public class ForceUpdateFragment : BaseFragment
    {
        ViewGroup _view;

        [InjectView(Resource.Id.scroll_view)]ScrollView ScrollView { get; set; }
        [InjectView(Resource.Id.aur_title_tv)]TextView TitleTextView { get; set; }
        [InjectView(Resource.Id.aur_tv)]TextView TextView { get; set; }
        [InjectView(Resource.Id.continue_button)]Button ContinueButton { get; set; }

        /// <summary>
        /// Exposes the base view model cast to ForceUpdateVM; the cast throws if another view model
        /// type was assigned.
        /// </summary>
        public ForceUpdateVM ViewModel { get => (ForceUpdateVM)base.ViewModel; set => base.ViewModel = value; }


        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_force_update, null);
            // Injection must come before Localize, since the attributed view properties are unset
            // until then.
            Cheeseknife.Inject(this, _view);

            Localize();

            return _view;
        }


        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();
            ContinueButton.OnClick(this, OnContinue);
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();
        }

        private void Localize()
        {
            TitleTextView.Text = Domain.Resource.UpdateRequired;
            TextView.Text = Domain.Resource.ForceUpdate;
            ContinueButton.Text = Domain.Resource.Continue;
        }


        private async void OnContinue (object sender, EventArgs e)
        {
            ViewModel.OpenAppStore();
        }
    }
}
