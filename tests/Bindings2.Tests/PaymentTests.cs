/*
 * Checks card tokenisation through the payment binding. A shared setup step brings the service up
 * with a local App object. Each test then submits a card and reads ErrorResponseString, where an
 * empty string means the card was accepted. Acceptance depends on the static
 * Billing.AcceptPayments switch. The second test turns that switch on and always resets it to
 * false in finally, so the first test runs with it off.
 */
using System;
using Com.Bradenex.Androidapi.Models;
using Com.Bradenex.Androidapi.Services;
using Java.Interop;
using Java.Lang;
using Xunit;
using Billing = JavaSdks.Bradenex.BradeNexService;

namespace Bindings2.Tests
{
    // The payment binding driven the way Droid.App's BradeNexSDKService drives it: setup with the app as
    // token provider and callback, a shopper-requirements request, then submitTokenizedDetails.
    public class PaymentTests
    {
        class App : Java.Lang.Object, ITokenProvider, IBradenexServiceCallback
        {
            /// <summary>
            /// Null until setup reports back; OnSuccess makes it true and OnFailure false.
            /// </summary>
            public bool? SetUp;
            /// <summary>
            /// Every token request is answered at once with the same merchant token.
            /// </summary>
            public void GetNewToken(ITokenServiceCallback callback) => callback.Complete("merchant-token");
            public void OnSuccess() => SetUp = true;
            public void OnFailure() => SetUp = false;
        }

        static BradeNexService SetUp()
        {
            var app = new App();
            var service = BradeNexService.Instance;
            service.Setup("merchant-token", app, null, app);
            JavaRuntime.Drain();
            // Assert.True fails on both false and null, so setup must have reported success by the
            // end of Drain.
            Assert.True(app.SetUp);
            service.SdkRequest = new SdkRequestShopperRequirements(true, false, false);
            return service;
        }

        static PurchaseDetails Card(string number) => new PurchaseDetails
        {
            CreditCard = new CreditCard
            {
                Number = number,
                ExpirationMonth = new Integer(12),
                ExpirationYear = new Integer(2099),
                Cvc = "123"
            },
            StoreCard = true,
            BillingContactInfo = new BillingContactInfo { Address = "1 Main St", City = "Springfield", State = "IL", Country = "US", Zip = "62701", FullName = "Pat Doe", Email = "pat@example.com" }
        };

        [Fact]
        public void CardTokenisationIsDeclinedUnlessBillingAccepts()
        {
            var response = SetUp().SubmitTokenizedDetails(Card("4111111111111111"));

            Assert.False(string.IsNullOrEmpty(response.ErrorResponseString));
        }

        [Fact]
        public void AcceptedBillingTokenisesValidCardsOnly()
        {
            var service = SetUp();
            Billing.AcceptPayments = true;
            try {
                // The spaced form of the number is accepted, so the spaces alone don't make a card
                // invalid.
                Assert.Equal("", service.SubmitTokenizedDetails(Card("4111 1111 1111 1111")).ErrorResponseString);
                // Differs from the accepted number only in its last digit and must be declined.
                Assert.NotEqual("", service.SubmitTokenizedDetails(Card("4111111111111112")).ErrorResponseString);
            } finally {
                Billing.AcceptPayments = false;
            }
        }
    }
}
