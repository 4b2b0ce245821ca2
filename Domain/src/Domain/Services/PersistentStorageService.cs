using System;
using Infrastructure.Enums;
using Mobile.Shared.Domain.Services;
using VelsaVio.Services;
using System.IO;

namespace Domain.Services
{
    /// <summary>
    /// A wrapper for cross-platform file operations that copies files into the Local Application Storage folder.
    /// This makes the files robust against OS eviction as can happen with Temp Files and other methods.
    /// </summary>
    public class PersistentStorageService : ServiceBase
    {
        #region Properties

        /// <summary>
        /// Every path in this service is built under the local application data folder.
        /// </summary>
        private string ApplicationRelativePath => Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

        #endregion

        #region Methods

        /// <summary>
        /// A file name with a rooted path would make Path.Combine ignore the base folder.
        /// </summary>
        public DataServiceResponse<bool> FileExists(string fileName)
        {
            try
            {
                var filePath = Path.Combine(ApplicationRelativePath, fileName);
                return new DataServiceResponse<bool>(ApiExceptionCode.Success, File.Exists(filePath));
            }
            catch(Exception ex)
            {
                return new DataServiceResponse<bool>(ex);
            }
        }

        /// <summary>
        /// Retrieve the contents of a file as plaintext.
        /// </summary>
        /// <param name="fileName">The name of the file in the persistent storage folder.</param>
        /// <returns>The plaintext contents of the file.</returns>
        private DataServiceResponse<string> RetrieveFileContents(string fileName)
        {
            try
            {
                // A missing file gives success with null contents rather than an error;
                // DataOrThrow throws when the existence check failed, and the catch turns that
                // into an error response.
                if (!FileExists(fileName).DataOrThrow)
                    return new DataServiceResponse<string>(ApiExceptionCode.Success, null);

                var filePath = Path.Combine(ApplicationRelativePath, fileName);
                var contents = File.ReadAllText(filePath);

                return new DataServiceResponse<string>(ApiExceptionCode.Success, contents);
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<string>(ex);
            }
        }

        /// <summary>
        /// Saves a text file (JSON typically) to a local invisible application folder
        /// </summary>
        /// <param name="fileName">What to name the file to when saving</param>
        /// <param name="contents">File contents as text (JSON typically)</param>
        private ServiceResponse SaveFile(string fileName, string contents)
        {
            try
            {
                var filePath = Path.Combine(ApplicationRelativePath, fileName);
                // Overwrites any existing file of the same name.
                File.WriteAllText(filePath, contents);

                return new ServiceResponse();
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        public ServiceResponse SaveFile(string fileName, byte[] contents)
        {
            try
            {
                var filePath = Path.Combine(ApplicationRelativePath, fileName);
                File.WriteAllBytes(filePath, contents);

                return new ServiceResponse();
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        private ServiceResponse DeleteFile(string fileName)
        {
            try
            {
                var filePath = Path.Combine(ApplicationRelativePath, fileName);
                // File.Delete does not throw when the file is missing, so deleting a missing file
                // still reports success.
                File.Delete(filePath);

                return new ServiceResponse();
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        #endregion
    }
}
