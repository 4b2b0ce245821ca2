/*
 * Checks one shared app start: the launcher is the splash screen, the container resolves the
 * navigation interface to the app's own service, and the splash flow opened language settings over
 * itself.
 */
using System.Linq;
using Android.App;
using Android.Headless;
using Droid.App.Activities;
using Droid.App.Activities.UserOnboarding;
using Droid.VelsaVio.OSServices;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using Unity;
using Xunit;

namespace Droid.Tests
{
    [Collection("App")]
    public class AppStartTests
    {
        [Fact]
        public void MainApplicationRegistersTheContainerAndOpensTheLauncher()
        {
            // Starts the app only on the first call; later calls just attach this thread and
            // return.
            AppFixture.Start();

            Assert.Equal(typeof(SplashActivity), Device.FindLauncherActivity());
            Assert.IsType<FenverexNavigationService>(IocContainer.GetContainer().Resolve<IFenverexNavigationService>());
            // The launcher ran the splash flow: with no language chosen yet it opens language
            // settings over itself.
            Assert.Equal(new[] { typeof(SplashActivity), typeof(LanguageSettingsActivity) }, AppFixture.StartedActivities);
        }
    }
}
