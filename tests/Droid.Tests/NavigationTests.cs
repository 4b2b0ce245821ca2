/*
 * Drives the navigation service directly and checks the activity stack that results. It verifies
 * that a parameter reaches the new screen's view model, that GoBack returns to the previous
 * screen, and that opening Login again clears the stack. Every navigation is followed by
 * RunUntilIdle, so the started activity exists before it is inspected.
 */
using System.Linq;
using Android.App;
using Android.Headless;
using Domain.Models.NavigationParameters;
using Domain.ViewModels.BARE.ConsumptionWindows;
using Droid.App.Activities.BARE.ConsumptionWindows;
using Droid.App.Activities;
using Droid.VelsaVio.Activities;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using Unity;
using Xunit;

namespace Droid.Tests
{
    [Collection("App")]
    public class NavigationTests
    {
        public NavigationTests()
        {
            AppFixture.Start();
        }

        // Resolved on each use: signing out (the login screen) resets the container.
        static IFenverexNavigationService _navigation => IocContainer.GetContainer().Resolve<IFenverexNavigationService>();

        void Navigate(ViewModelLocator key, object parameter = null)
        {
            _navigation.NavigateTo(key, parameter);
            Device.RunUntilIdle();
        }

        [Fact]
        public void AKeyOpensItsScreenWithTheParameterAndBackReturns()
        {
            // Opening Login first, a root screen, gives a known bottom of the stack whatever an
            // earlier test in the collection left open.
            Navigate(ViewModelLocator.Login);

            var parameter = new ConsumptionEventParam { Request = new Domain.Models.BARE.ConsumptionEventCreateRequest() };
            Navigate(ViewModelLocator.DrinkType, parameter);

            var screen = Assert.IsType<DrinkTypeActivity>(Device.CurrentActivity);
            // Assert.Same requires that the view model holds the very request object that was
            // passed, not an equal one.
            Assert.Same(parameter.Request, ((ConsumptionEventBaseVM)screen.ViewModel).Request);

            _navigation.GoBack();
            Device.RunUntilIdle();
            Assert.IsType<LoginActivity>(Device.CurrentActivity);
        }

        [Fact]
        public void RootKeysClearTheStack()
        {
            Navigate(ViewModelLocator.Login);
            Navigate(ViewModelLocator.ForgotPassword);

            // Login is a root screen: opening it again clears the stack.
            Navigate(ViewModelLocator.Login);

            Assert.Equal(new[] { typeof(LoginActivity) }, ActivityStack.Activities.Select(a => a.GetType()));
            Assert.Equal(ViewModelLocator.Login, _navigation.CurrentPageKey);
        }
    }
}
