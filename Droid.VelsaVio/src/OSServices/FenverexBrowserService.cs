/*
 * Opens a URL in an external viewer by sending an Android view intent from the current activity.
 * The connectivity and alert services are resolved from the container on each call. When offline,
 * an alert is shown instead of opening the URL. Any exception is logged and then reported with a
 * separate error alert.
 */
using Droid.VelsaVio.Activities;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Interfaces;
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Net;
using Unity;
using MainApplication = Android.App.Application;

namespace Droid.VelsaVio.OSServices
{
    public class FenverexBrowserService : FenverexBaseService, IFenverexBrowserService
    {
        public async Task OpenUrl(string url)
        {
            var isError = false;
            var connectivityService = Mobile.Shared.VelsaVio.IoC.IocContainer.GetContainer().Resolve<IFenverexConnectivityService>();
            var _hudService = Mobile.Shared.VelsaVio.IoC.IocContainer.GetContainer().Resolve<IFenverexHudService>();
            try
            {
                if (connectivityService.IsConnected)
                {
                    var webstringURI = Android.Net.Uri.Parse(url);
                    var internetIntent = new Intent(Intent.ActionView, webstringURI);
                    BaseActivity.CurrentActivity.StartActivity(internetIntent);
                }
                else
                {
                    
                    _hudService.ShowAlert("Currently Offline","OK", null);
                }
            }
            catch (Exception e)
            {
                _logger.Log(e, LogType.ERROR);
                isError = true;
            }

            // The error alert comes after logging. The offline branch never sets this flag, so it
            // shows only its own alert.
            if (isError)
                _hudService.ShowAlert("Error Occured", "OK", null);
        }
    }
}
