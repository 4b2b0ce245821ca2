/*
 * Sends check-in test results to the API. When the test has a recorded video, thumbnail and video
 * upload tasks are queued first. The uploads go to the reliable task service, and the results are
 * then mapped to a DTO and posted through the repository. Both steps turn exceptions into
 * ServiceResponse values instead of throwing.
 */
using AutoMapper;
using Domain.Models.LROM;
using Domain.ReliableTasks;
using Domain.Services.Interfaces;
using Infrastructure;
using Infrastructure.DTOs.LROM;
using Infrastructure.Repositories;
using Mobile.Shared.Domain.Services;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Interfaces;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Domain.Services
{
    public class CheckInResultsService : ServiceBase
    {
        private readonly CheckInResultsRepository _checkInRepository;
        private readonly IFileUploadService _fileUploader;
        private readonly IReliableTaskService _reliableTaskService;
        private readonly ILogger _logger;
        HttpClient _client = new HttpClient();

        public CheckInResultsService(IFileUploadService fileUploadService, 
                                     CheckInResultsRepository checkInRepository,
                                     IReliableTaskService reliableTaskService, ILogger logger)
        {
            _fileUploader = fileUploadService;
            _checkInRepository = checkInRepository;
            _reliableTaskService = reliableTaskService;
            this._logger = logger;
            _client.MaxResponseContentBufferSize = 256000;
        }

        internal async Task<ServiceResponse> SendResults(CheckInTest test)
        {
            try
            {
                // Only tests with a non-empty video path get upload tasks, but a test without
                // video still has its results sent. The thumbnail task is added before the video
                // task in a single call.
                if (!string.IsNullOrEmpty(test.VideoFilePath))
                {
                    _reliableTaskService.AddTasks(new LromThumbUploadTask(test)
                                                , new LromVideoUploadTask(test));
                }
                return await SendResultsToAPI(test);
            }
            catch (Exception ex)
            {
                // Only exceptions from queuing the tasks reach this handler and get logged.
                // SendResultsToAPI catches its own exceptions and returns them without logging.
                _logger.Log(ex, LogType.ERROR);
                return new ServiceResponse(ex);
            }
        }
        
        private async Task<ServiceResponse> SendResultsToAPI(CheckInTest test)
        {
            try
            {
                // Results are mapped with the static AutoMapper instance, and the returned
                // response carries only the repository's response code.
                var dto = Mapper.Map<CheckInTestDto>(test);
                var response = await _checkInRepository.SendResults(dto, authHeader);
                return new ServiceResponse(response.ResponseCode);
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }
    }
}
