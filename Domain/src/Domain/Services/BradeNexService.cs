/*
 * Gets a token from the repository, starts the card SDK with it, and asks the SDK to tokenize the
 * card only after it reports that it started successfully. Dependencies come from the shared
 * container when the object is built. An empty token or a failed SDK start is reported only
 * through the caller's error callback, never through the returned response.
 */
using Domain.Interfaces;
using Domain.Models;
using Domain.Models.BradeNex;
using Infrastructure.Repositories;
using Mobile.Shared.Domain.Services;
using Mobile.Shared.VelsaVio.IoC;
using System;
using System.Threading.Tasks;
using Unity;

namespace Domain.Services
{
    public class BradeNexService : ServiceBase
    {
        private IBradeNexSDKService _bradeNexSDKService;
        private BradeNexRepository _bradeNexRepository;
        /// <summary>
        /// Holds the error callback from the latest TokenizeCard call. The start-up closure reads
        /// this field, not the parameter, when it runs.
        /// </summary>
        private Action _onTokenInitializationError;

        public BradeNexService()
        {
            _bradeNexRepository = IocContainer.GetContainer().Resolve<BradeNexRepository>();
            _bradeNexSDKService = IocContainer.GetContainer().Resolve<IBradeNexSDKService>();
        }

        public async Task<ServiceResponse> TokenizeCard(TokenizeCardRequest request, Action<TokenizeCardRequest, string> tokenizeCardCompletion, Action OnTokenInitializationError)
        {
            try
            {
                _onTokenInitializationError = OnTokenInitializationError;
                // The SDK calls this after it starts, so tokenization and its completion callback
                // happen only when start-up reports success.
                Action<bool> checkInitializationSuccess = success =>
                {
                    if (success)
                    {
                        // Call bradenex sdk tokenize card
                        _bradeNexSDKService.TokenizeCard(request, tokenizeCardCompletion);
                    }
                    else
                    {
                        // Show error Message
                        _onTokenInitializationError?.Invoke();
                    }
                };

                var tokenResponse = await GenerateBradeNexToken();
                // A null or empty token skips SDK start-up and goes straight to the error
                // callback.
                if (!string.IsNullOrEmpty(tokenResponse.Data))
                {
                    // Initialize the SDK with the token
                    _bradeNexSDKService.InitializeWithToken(tokenResponse.Data, checkInitializationSuccess);
                }
                else
                {
                    // Show error message
                    _onTokenInitializationError?.Invoke();
                }
                // This is returned whether or not the token and start-up succeeded. Only an
                // exception thrown in this block produces an error response.
                return new ServiceResponse();
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        public async Task<DataServiceResponse<string>> GenerateBradeNexToken()
        {
            try
            {
                var response = await _bradeNexRepository.GetBradeNexToken(authHeader);
                return new DataServiceResponse<string>(response);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<string>(ex);
            }
        }
    }
}
