using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Domain.Utils;
using Domain.ViewModels;
using Droid.VelsaVio.Activities;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.IoC;
using Unity;

namespace Droid.App.Activities
{
    /// <summary>
    /// Launcher screen. Shows the splash layout while SplashScreenVM checks for a required update
    /// and routes to language settings, login or the post-login flow.
    /// </summary>
    [Activity(Label = "EvriLor",
        MainLauncher = true,
        Theme = "@style/EvriLorTheme",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashActivity : BaseActivity
    {
        public SplashScreenVM SplashViewModel => (SplashScreenVM)ViewModel;

        protected override int GetLayoutId() => Resource.Layout.activity_splash;

        protected override ScreenViewModelBase CreateViewModel() => IocContainer.GetContainer().Resolve<SplashScreenVM>();

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // A recreated splash screen has no view model; the restored flow restarts elsewhere.
            if (savedInstanceState != null)
            {
                return;
            }

            try
            {
                // Opened from the mailed verification link, the intent carries that link.
                await SplashViewModel.Initialize(Intent?.Data?.ToString());
            }
            catch (Exception ex)
            {
                ex.LogAndTrack();
            }
        }
    }
}
