/*
 * Opens a URL and returns a Task that the caller can await.
 */
using System.Threading.Tasks;

namespace Mobile.Shared.VelsaVio.Interfaces
{
    public interface IFenverexBrowserService
    {
        Task OpenUrl(string url);

    }

}
