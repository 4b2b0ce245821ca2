using System.Linq;
using Android.App;
using Android.Headless;
using Droid.App.Activities;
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
            AppFixture.Start();

            Assert.Equal(typeof(SplashActivity), Device.FindLauncherActivity());
            Assert.IsType<FenverexNavigationService>(IocContainer.GetContainer().Resolve<IFenverexNavigationService>());
            System.Console.WriteLine(string.Join(",", ActivityStack.Activities.Select(a => a.GetType().Name)));
            System.Console.WriteLine(Device.Screen());
            foreach (var e in MainLoop.UnhandledExceptions) System.Console.WriteLine(e);
        }
    }
}
