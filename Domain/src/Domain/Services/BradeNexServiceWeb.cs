/*
 * Gets a token from the repository and returns it, with no SDK start-up or card tokenization step.
 */
using System;
using System.Threading.Tasks;
using Domain.Models;
using Infrastructure.Repositories;
using Mobile.Shared.Domain.Services;
using Mobile.Shared.VelsaVio.IoC;
using Unity;

namespace Domain.Services
{
    public class BradeNexServiceWeb : ServiceBase
    {
        private BradeNexRepository _bradeNexRepository;

        public BradeNexServiceWeb()
        {
            _bradeNexRepository = IocContainer.GetContainer().Resolve<BradeNexRepository>();
        }

        /// <summary>
        /// Any exception from the repository call is caught and returned inside the response
        /// instead of being thrown, so callers check the response rather than catching.
        /// </summary>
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
