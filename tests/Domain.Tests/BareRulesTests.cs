/*
 * Checks what choosing a drink type does in the consumption view model, reading its navigation
 * from the shared fixture's recorder.
 */
using System.Linq;
using System.Threading.Tasks;
using Domain.Models.BARE;
using Domain.Models.NavigationParameters;
using Domain.ViewModels.BARE.ConsumptionWindows;
using Infrastructure.Enums.BARE;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.IoC;
using Unity;
using Xunit;

namespace Domain.Tests
{
    /// <summary>The rules the BARE drink logging rests on.</summary>
    [Collection("app")]
    public class BareRulesTests
    {
        private readonly AppFixture _app;

        public BareRulesTests(AppFixture app) => _app = app;

        /// <summary>
        /// The first argument of the most recent NavigateTo the shared recorder holds; that is the
        /// latest call across all tests run so far, not only this one.
        /// </summary>
        private object LastPage => _app.Navigation.CallsTo("NavigateTo").Last()[0];

        [Fact]
        public async Task ADrinkTypeClearsEarlierChoicesAndWineGoesStraightToTheSummary()
        {
            var request = new ConsumptionEventCreateRequest { DrinkStrength = (int)DrinkStrength.HighABV, DrinkVolume = (int)DrinkVolume.GREATER_THAN_TWELVE_OUNCES };
            var vm = IocContainer.GetContainer().Resolve<ConsumptionEventBaseVM>();
            await vm.ViewAppearing(new ConsumptionEventParam { Request = request });

            vm.SetDrinkType(DrinkTypes.Wine);

            Assert.Equal(ViewModelLocator.DrinkSummary, LastPage);
            Assert.Equal((int)DrinkTypes.Wine, request.DrinkType);
            // Strength and volume were set beforehand, so zeros show that picking a type resets
            // the earlier choices.
            Assert.Equal((0, 0), (request.DrinkStrength, request.DrinkVolume));
        }
    }
}
