/*
 * Lets callers await a repository call and get its Data directly, dropping Success, Message and
 * the error code.
 */
using System.Threading.Tasks;

namespace Infrastructure
{
    public static class BaseResponseExtensions
    {
        public static async Task<T> DataAsync<T>(this Task<BaseResponse<T>> task)
        {
            return (await task).Data;
        }
    }
}
