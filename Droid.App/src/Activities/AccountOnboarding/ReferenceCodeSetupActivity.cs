/*
 * Reuses the conviction setup activity for entering a reference code, keeping the back button and
 * drawer handling of its OnCreate. It puts ReferenceCodeSetupFragment in as the content and
 * resolves ReferenceCodeSetupVM from the IoC container as the view model.
 */
using Android.App;
using Android.Content.PM;
using AndroidX.Fragment.App;
using Droid.VelsaVio.Fragments;
using Mobile.Shared.VelsaVio.IoC;
using Domain.ViewModels;
using Mobile.Shared.Domain.ViewModels;
using Unity;

namespace Droid.App.Activities.AccountOnboarding
{
    [Activity(Label = "ReferenceCodeSetupActivity", Theme = "@style/EvriLorTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ReferenceCodeSetupActivity: ConvictionSetupActivity
    {
        public override BaseFragment ContentFragment
        {
            get
            {
                // Created on first access through the Java class name and cached in
                // contentFragment, so later reads return the same fragment.
                return contentFragment ?? (contentFragment = AndroidX.Fragment.App.Fragment.Instantiate(this, Java.Lang.Class.FromType(typeof(ReferenceCodeSetupFragment)).Name) as BaseFragment);
            }
        }

        protected override ScreenViewModelBase CreateViewModel()
        {
            return IocContainer.GetContainer().Resolve<ReferenceCodeSetupVM>();
        }
    }
}
