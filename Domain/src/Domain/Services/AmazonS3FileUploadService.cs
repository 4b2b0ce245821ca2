/*
 * Uploads a local file to an S3 bucket, getting the bucket name and a Cognito identity pool from
 * the user repository the first time it is used. The first UploadFile call fetches that
 * information with the inherited auth header, maps it, and builds Cognito credentials and one S3
 * client in the default region. Later calls on the same instance reuse cognitoInfo, credentials
 * and s3Client. Each upload then builds a new TransferUtility, passes byte progress to the
 * caller's handler and awaits completion. Any failure, from a missing file to a rejected
 * information request or a cancellation, comes back as a ServiceResponse built from the exception
 * rather than being thrown.
 */
using Amazon;
using Amazon.CognitoIdentity;
using Amazon.S3;
using Amazon.S3.Transfer;
using Amazon.Util;
using AutoMapper;
using Domain.Models.LROM;
using Infrastructure;
using Infrastructure.DTOs.LROM;
using Infrastructure.Enums;
using Infrastructure.Repositories;
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Mobile.Shared.Domain.Services;
using Xamarin.Essentials;

namespace Domain.Services
{
    /// <summary>
    /// File Upload Service - Amazon S3 implementation
    /// </summary>
    public class AmazonS3FileUploadService : ServiceBase, Interfaces.IFileUploadService
    {
        /// <summary>
        /// Queried only while cognitoInfo is still null, so at most once per successful
        /// configuration of this instance.
        /// </summary>
        private readonly UserRepository _userRepository;

        // https://docs.aws.amazon.com/cognito/latest/developerguide/using-amplify-sdk.html

        // https://docs.aws.amazon.com/cognito/latest/developerguide/using-amplify-xamarin.html
        
        private AmazonCognitoInfo cognitoInfo = null;

        /// <summary>
        /// Built from the identity pool id and set together with s3Client in the same branch, so
        /// the two are either both null or both set.
        /// </summary>
        private CognitoAWSCredentials credentials = null;

        /// <summary>
        /// One region serves both the Cognito credentials and the S3 client configuration.
        /// </summary>
        private static readonly RegionEndpoint DefaultRegion = RegionEndpoint.USEast2; // US East (Ohio)

        /// <summary>
        /// Stays null until the first successful information fetch; UploadFile relies on the
        /// cognitoInfo check to ensure it exists before use.
        /// </summary>
        private IAmazonS3 s3Client = null;

        public AmazonS3FileUploadService(UserRepository userRepository)
        {
            _userRepository = userRepository;
            // Logging settings are applied from the constructor, so they are in place before any
            // client this service creates sends a request.
            ConfigureLogging();
        }

        // https://docs.aws.amazon.com/sdk-for-net/v3/developer-guide/logging.html
        private void ConfigureLogging()
        {
            // AWSConfigs is static, so these settings apply across the whole process, not just to
            // this service's client.
            AWSConfigs.LoggingConfig.LogMetrics = true;
            AWSConfigs.LoggingConfig.LogResponses = ResponseLoggingOption.OnError;
            AWSConfigs.LoggingConfig.LogMetricsFormat = LogMetricsFormatOption.JSON;
            AWSConfigs.LoggingConfig.LogTo = LoggingOptions.SystemDiagnostics;
        }

        /// <summary>
        /// Uploads a file that exists on a file path to the cloud using the Amazon S3 SDK
        /// </summary>
        /// <param name="key">the cloud file name</param>
        /// <param name="filePath">the local file path</param>
        /// <param name="cancellationToken">the cancellationToken for the task</param>
        /// <param name="transferProgressHandler">the percentage handler passed to the method</param>
        /// <returns></returns>
        public async Task<ServiceResponse> UploadFile(string key, string filePath, CancellationToken cancellationToken = default(CancellationToken), Action<long, long> transferProgressHandler = null)
        {
            try
            {
                // Checked before any network call, so a bad path fails fast and the catch turns
                // the FileNotFoundException into a failed response.
                if (!File.Exists(filePath))
                {
                    throw new FileNotFoundException("File not found", filePath);
                }

                // get cognito information
                if (cognitoInfo == null)
                {
                    // Runs only when nothing is cached yet; after a success, later uploads skip
                    // straight to the transfer.
                    BaseResponse<AmazonCognitoInfoDto> base_response = await _userRepository.GetLROMS3Info(authHeader);

                    if (base_response.Success)
                    {

                        // cognitoInfo doubles as the "already configured" flag, and it is assigned
                        // only on success, together with credentials and s3Client.
                        cognitoInfo = Mapper.Map<AmazonCognitoInfo>(base_response.Data);

                        // build credentials
                        credentials = new CognitoAWSCredentials(cognitoInfo.IdentityPoolId, DefaultRegion);

                        // create client
                        s3Client = new AmazonS3Client(credentials, new AmazonS3Config()
                        {
                            RegionEndpoint = DefaultRegion,
                            RetryMode = Amazon.Runtime.RequestRetryMode.Standard
                        });
                    }
                    else
                    {
                        // Nothing is cached on this path, so the next UploadFile call repeats the
                        // information request.
                        throw new Exception(Resource.AWSCredentialsNotFound);
                    }
                }

                // create TransferUtilityConfig
                var config = new TransferUtilityConfig()
                {
                };

                // create TransferUtility
                var fileTransferUtility = new TransferUtility(s3Client, config);

                // https://docs.aws.amazon.com/AmazonS3/latest/userguide/upload-objects.html


                TransferUtilityUploadRequest uploadRequest = new TransferUtilityUploadRequest()
                {
                    BucketName = cognitoInfo.BucketName,
                    FilePath = filePath,
                    Key = key
                };

                // The event gives cumulative bytes, so a 20 MB file halfway through calls the
                // handler with (10485760, 20971520); with no handler the null-conditional makes
                // each event a no-op.
                uploadRequest.UploadProgressEvent += delegate (object sender, UploadProgressArgs e)
                {
                    transferProgressHandler?.Invoke(e.TransferredBytes, e.TotalBytes);
                };

                // await file upload
                await fileTransferUtility.UploadAsync(uploadRequest, cancellationToken);

                // Reached only after UploadAsync completes without throwing; a cancellation
                // through the token throws and lands in the catch instead.
                return new ServiceResponse();
            }
            catch (Exception ex)
            {
                // crash service issue
                return new ServiceResponse(ex);
            }
        }
    }
}
