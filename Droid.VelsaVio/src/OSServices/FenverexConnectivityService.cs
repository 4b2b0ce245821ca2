/*
 * Reports whether the device has an active, connected network, using the system connectivity
 * manager fetched lazily from the application context and cached.
 */
using Android.Content;
using Android.Net;
using Mobile.Shared.VelsaVio.Interfaces;
using MainApplication = Android.App.Application;

namespace Droid.VelsaVio.OSServices
{
    public class FenverexConnectivityService : FenverexBaseService, IFenverexConnectivityService
    {
        private ConnectivityManager _connectivityManager;

        private ConnectivityManager Manager => _connectivityManager ?? (_connectivityManager =
                                                   MainApplication.Context.GetSystemService(Context.ConnectivityService) as
                                                       ConnectivityManager);

        /// <summary>
        /// False when there is no active network; ActiveNetworkInfo is read twice, so each read
        /// queries the manager.
        /// </summary>
        public bool IsConnected => Manager.ActiveNetworkInfo != null && Manager.ActiveNetworkInfo.IsConnected;
    }
}
