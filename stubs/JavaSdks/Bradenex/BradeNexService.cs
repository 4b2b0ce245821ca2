// Stand-in for the Java side of the payment SDK (com.bradenex.androidapi.services.BradeNexService)
// and, behind it, the card-billing service it talks to. setup() checks the merchant token and
// reports through the app's BradenexServiceCallback; submitTokenizedDetails() validates and
// tokenises the card. Being a billing stand-in, it answers unpaid (declined) unless a test's own
// call sets AcceptPayments.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace JavaSdks.Bradenex
{
    [JavaClass("com/bradenex/androidapi/services/BradeNexService")]
    public class BradeNexService
    {
        static readonly BradeNexService instance = new BradeNexService();

        /// <summary>Only a test sets this: billing otherwise answers unpaid.</summary>
        public static bool AcceptPayments { get; set; }

        /// <summary>Tokens of the cards accepted so far (token to last four digits).</summary>
        public static IDictionary<string, string> TokenizedCards { get; } = new Dictionary<string, string>();

        string merchantToken;
        object tokenProvider;
        object sdkRequest;

        public static BradeNexService getInstance() => instance;

        public void setup(string merchantToken, object tokenProvider, object context, object callback)
        {
            this.merchantToken = merchantToken;
            this.tokenProvider = tokenProvider;
            var ok = !string.IsNullOrEmpty(merchantToken);
            if (callback != null)
                JavaRuntime.Post(() => JavaRuntime.Call(callback, ok ? "onSuccess.()V" : "onFailure.()V"));
        }

        public void setNewToken(string token) => merchantToken = token;

        public object getSdkRequest() => sdkRequest;

        public void setSdkRequest(object request) => sdkRequest = request;

        public BradeNexHTTPResponse submitTokenizedDetails(object purchaseDetails)
        {
            if (string.IsNullOrEmpty(merchantToken))
                return new BradeNexHTTPResponse(401, "Merchant token is missing; call setup first.");
            if (!(purchaseDetails is JavaBean details) || !(details.Get("creditCard") is JavaBean card))
                return new BradeNexHTTPResponse(400, "No credit card in the purchase details.");
            var error = Validate(card.Get("number") as string, card.Get("expirationMonth"), card.Get("expirationYear"), card.Get("cvc") as string);
            if (error != null)
                return new BradeNexHTTPResponse(400, error);
            if (!AcceptPayments)
                return new BradeNexHTTPResponse(402, "The card was declined.");
            var number = (string)card.Get("number");
            var token = Guid.NewGuid().ToString("N");
            lock (TokenizedCards)
                TokenizedCards[token] = number.Substring(number.Length - 4);
            return new BradeNexHTTPResponse(200, "") { ResponseString = token };
        }

        static string Validate(string number, object month, object year, string cvc)
        {
            var digits = new string((number ?? "").Where(char.IsDigit).ToArray());
            if (digits.Length < 12 || digits.Length > 19 || digits.Length != (number ?? "").Count(c => !char.IsWhiteSpace(c) && c != '-') || !Luhn(digits))
                return "The card number is not valid.";
            if (!(month is int m) || m < 1 || m > 12 || !(year is int y))
                return "The expiration date is not valid.";
            if (y < 100)
                y += 2000;
            var now = DateTime.UtcNow;
            if (y < now.Year || (y == now.Year && m < now.Month))
                return "The card has expired.";
            if (string.IsNullOrEmpty(cvc) || cvc.Length < 3 || cvc.Length > 4 || !cvc.All(char.IsDigit))
                return "The security code is not valid.";
            return null;
        }

        static bool Luhn(string digits)
        {
            int sum = 0;
            for (int i = 0; i < digits.Length; i++) {
                int d = digits[digits.Length - 1 - i] - '0';
                if (i % 2 == 1 && (d *= 2) > 9)
                    d -= 9;
                sum += d;
            }
            return sum % 10 == 0;
        }
    }
}
