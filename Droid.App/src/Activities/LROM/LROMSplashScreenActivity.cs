/*
 * Declares a portrait-only activity for the LROM splash screen and the fragment it hosts, which is
 * bound to LROMSplashScreenVM. The fragment first lets the timer base fragment build its view,
 * then colours and labels the inherited ContinueButton and sets a fixed logo. Its bindings keep
 * the splash image, the message text and the button title following the view model as those values
 * change.
 */
using Android.App;
using Android.Content.PM;
using Domain.ViewModels.LROM;
using Droid.VelsaVio.Fragments;
using Domain.Utils;
using Android;
using Android.Content;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Infrastructure.Enums;
using Mobile.Shared.Domain.Resources;
using Droid.VelsaVio.Helpers;

namespace Droid.App.Activities.LROM
{
    /// <summary>
    /// The body is empty because the generic base class pairs this activity with its fragment and
    /// view model types.
    /// </summary>
    [Activity(Label = "LROMSplashScreenActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/EvriLorTheme")]
    public class LROMSplashScreenActivity : LROMBaseActivity<LROMSplashScreenFragment, LROMSplashScreenVM>
    {
    }

    public class LROMSplashScreenFragment : TestWindowTimerBaseFragment<LROMSplashScreenVM>
    {
        #region Properties

        /// <summary>
        /// The base fragment reads this layout id through the override, so the injected views below
        /// must exist in that layout.
        /// </summary>
        protected override int LayoutId => Resource.Layout.fragment_lrom_splash_screen;

        [InjectView(Resource.Id.splash_image_view)] private ImageView SplashImageView { get; set; }
        [InjectView(Resource.Id.logo_image_view)] private ImageView LogoImageView { get; set; }
        [InjectView(Resource.Id.message_text_view)] private TextView MessageTextView { get; set; }
        private TextView CountdownTextView { get; set; }
        
        #endregion


        #region Methods

        protected override View SetupUI(LayoutInflater inflater)
        {
            // The base setup runs first and its view is what gets returned, so the steps below
            // only restyle views it produced.
            var view = base.SetupUI(inflater);
            ContinueButton.SetBackgroundColor(Theme.ENABLED_BUTTON_COLOR.ToDroidColor());
            // With no view model yet, the null-conditional sets the text to null; the binding in
            // SetupBindings updates it once ButtonTitle is known.
            ContinueButton.Text = ViewModel?.ButtonTitle;
            LogoImageView.SetImageResource(Resource.Drawable.toolbar_combined_ss_tracker_logo);
            return view;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            // The image is swapped each time TestType changes. A check-in test gets the EvriLor
            // home image, any other type the competency frame. The message text is refreshed in the same pass.
            SetBinding(() => ViewModel.TestType, () =>
            {
                if (ViewModel.TestType == TestType.CHECK_IN)
                    SplashImageView.SetImageResource(Resource.Drawable.evrilor_home_screen_no_smart_device);
                else
                    SplashImageView.SetImageResource(Resource.Drawable.competency_frame_no_smart_device);

                MessageTextView.Text = ViewModel.Title;
            });

            // This one-way binding runs from the view model to the button, so later changes to
            // ButtonTitle replace the text set in SetupUI.
            SetOneWayBinding(() => ViewModel.ButtonTitle, () => ContinueButton.Text);
        }

        #endregion
    }
}
