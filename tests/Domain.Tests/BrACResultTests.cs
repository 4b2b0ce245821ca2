/*
 * Checks the pass/fail cut-off of a breath reading: 0.019 passes and 0.02 fails, so a reading
 * exactly at the threshold already fails.
 */
using Domain.Enums;
using Domain.Models.LROM;
using Domain.ViewModels.LROM;
using VelsaVio.Interfaces;
using Xunit;

namespace Domain.Tests
{
    [Collection("app")]
    public class BrACResultTests
    {
        /// <summary>
        /// The fixture is unused here; the view model is built directly with a recording speech
        /// service and nulls.
        /// </summary>
        public BrACResultTests(AppFixture app) { }

        [Theory]
        [InlineData(0.019f, BRAC_RESULTS.PASS)]
        [InlineData(0.02f, BRAC_RESULTS.FAIL)]
        public void ABrACBelowTheThresholdPassesAndOneAtItFails(float brac, BRAC_RESULTS result)
        {
            var vm = new BrACCheckInVM((IFenverexSpeechRecognitionService)Recorder.Create(typeof(IFenverexSpeechRecognitionService)), null, null, null);
            vm.Test = new CheckInTest();

            vm.OnTestSampleResultReady(brac);

            Assert.Equal(brac, vm.Test.BrAC);
            Assert.Equal(result, vm.Test.Result);
        }
    }
}
