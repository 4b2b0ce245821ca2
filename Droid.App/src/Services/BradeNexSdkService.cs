/*
 * Connects the app to the Bradenex Android SDK for card tokenization. InitializeWithToken resolves
 * the web service, captures the current activity and hands the token to the SDK singleton, passing
 * this object as its callback. The SDK later reports setup through OnSuccess or OnFailure, which
 * set IsInitialized and run the stored completion once. TokenizeCard uses the singleton captured
 * during setup, so it needs InitializeWithToken to have run first. When the SDK asks for a fresh
 * token, GetNewToken fetches one from the web service, and Complete forwards a token back to the
 * SDK.
 */
using Android.App;
using Android.Runtime;
using Com.Bradenex.Androidapi.Models;
using Com.Bradenex.Androidapi.Services;
using Domain;
using Java.Lang;
using System;
using Com.Bradenex.Androidapi.Http;
using System.Threading.Tasks;
using Mobile.Shared.VelsaVio.IoC;
using Domain.Services.Interfaces;
using Domain.Models.BradeNex;
using Domain.Services;
using Unity;
using VelsaVio.Helpers;
using Android.Content;
using Microsoft.AppCenter.Crashes;
using Domain.Interfaces;
using Droid.VelsaVio.Activities;

namespace Droid.App.Services
{
    // BradeNex SDK Service
    public class BradeNexSDKService : Java.Lang.Object, IBradeNexSDKService, ITokenProvider, ITokenServiceCallback, IBradenexServiceCallback, IBradenexServiceResultCallback
    {
        private Context _context;
        private Domain.Services.BradeNexService _bradeNexWebService;
        private Com.Bradenex.Androidapi.Services.BradeNexService _bradeNexService;
        public bool IsInitialized { get; set; }

        /// <summary>
        /// Holds the token given at setup until GetNewToken replaces it; it is also copied onto
        /// each tokenized request.
        /// </summary>
        private string currentToken;

        /// <summary>
        /// Kept until the SDK reports setup, then cleared after one call so a later callback does
        /// not run it again.
        /// </summary>
        private Action<bool> _initializeWithTokenCompletion;

        public BradeNexSDKService()
        {
        }

        public void InitializeWithToken(string token, Action<bool> completion = null)
        {
            // A null completion leaves any earlier pending completion in place rather than
            // clearing it.
            if (completion != null)
            {
                _initializeWithTokenCompletion = completion;
            }

            _bradeNexWebService = IocContainer.GetContainer().Resolve<Domain.Services.BradeNexService>();

            // The SDK gets whichever activity is current at the moment of this call.
            _context = BaseActivity.CurrentActivity;
            _bradeNexService = Com.Bradenex.Androidapi.Services.BradeNexService.Instance;
            currentToken = token;

            // The result of setup is not returned here; it arrives later through OnSuccess or
            // OnFailure.
            _bradeNexService.Setup(currentToken, this, _context, this);
        }

        //IBradeNexSDKService
        public async void TokenizeCard(TokenizeCardRequest request, Action<TokenizeCardRequest, string> tokenizeCardCompletion)
        {
            var requirements = new SdkRequestShopperRequirements(true, false, false);
            // The requirements are set on the shared SDK instance before every submission.
            _bradeNexService.SdkRequest = requirements;

            var tokenizationDetails = new PurchaseDetails
            {
                CreditCard = new CreditCard
                {
                    Number = request.CardNumber,
                    ExpirationMonth = new Integer(request.ExpMonth),
                    ExpirationYear = new Integer(request.ExpYear),
                    Cvc = request.CVV.ToString()
                },

                StoreCard = true,

                BillingContactInfo = new BillingContactInfo()
                {
                    Address = request.BillingAddress.StreetAddress1,
                    Address2 = request.BillingAddress.StreetAddress2,
                    City = request.BillingAddress.City,
                    State = request.BillingAddress.State,
                    Country = request.BillingAddress.CountryISOCode,
                    Zip = request.BillingAddress.ZipCode,
                    FullName = $"{request.FirstName} {request.LastName}",
                    Email = request.Email
                }
            };

            try
            {
                // The SDK call runs on a worker thread; because of ConfigureAwait(false), the
                // completion below may run off the UI thread.
                var result = await Task.Run(async () =>
                {
                    return _bradeNexService.SubmitTokenizedDetails(tokenizationDetails);
                })
                .ConfigureAwait(false);

                // The token and the error string are both passed on success and on failure, so the
                // caller must check the string to tell them apart.
                request.Token = currentToken;

                tokenizeCardCompletion(request, result.ErrorResponseString);
            }
            catch (System.Exception ex)
            {
                // On any exception the caller gets a null request and the generic unknown-error
                // text.
                Crashes.TrackError(ex);
                tokenizeCardCompletion(null, Domain.Resource.UnknownError);
            }
        }

        //IBradeNexServiceCallback
        public void OnSuccess()
        {
            IsInitialized = true;

            if (_initializeWithTokenCompletion != null)
            {
                _initializeWithTokenCompletion(true);
                _initializeWithTokenCompletion = null;
            }
        }

        public void OnFailure()
        {
            IsInitialized = false;

            if (_initializeWithTokenCompletion != null)
            {
                _initializeWithTokenCompletion(false);
                _initializeWithTokenCompletion = null;
            }
        }

        /// <summary>
        /// TokenizeCard reads the result returned by SubmitTokenizedDetails, not these result
        /// callbacks.
        /// </summary>
        public void OnSuccess(SdkResult result)
        {
        }

        public void OnFailure(string error)
        {
        }

        public void GetNewToken(ITokenServiceCallback callback)
        {
            // The check below reads currentToken right after this call, so it relies on
            // AsyncHelper.Await finishing the fetch first.
            AsyncHelper.Await(async () =>
            {
                var response = await _bradeNexWebService.GenerateBradeNexToken();
                currentToken = response.Data;
            });

            // If no token is available, the callback is never completed.
            if (!string.IsNullOrEmpty(currentToken))
            {
                callback.Complete(currentToken);
            }
        }

        /// <summary>
        /// Used as the ITokenServiceCallback; the token is pushed into the SDK singleton.
        /// </summary>
        public void Complete(string token)
        {
            _bradeNexService.SetNewToken(token);
        }
    }
}
