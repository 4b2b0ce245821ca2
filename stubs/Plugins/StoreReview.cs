// Stand-in for Plugin.StoreReview: the app store pages the app opens are recorded and, as on a
// phone, opened outside the app (a market:// intent).
using System.Collections.Generic;
using Android.Content;

namespace Plugin.StoreReview
{
    public class StoreReviewImplementation
    {
        /// <summary>Every store page opened, as "listing:appId" or "review:appId".</summary>
        public List<string> Opened { get; } = new List<string>();

        public void OpenStoreListing(string appId) { Opened.Add("listing:" + appId); Open(appId); }

        public void OpenStoreReviewPage(string appId) { Opened.Add("review:" + appId); Open(appId); }

        static void Open(string appId) => Android.App.Application.Context.StartActivity(
            new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" + appId)).SetFlags(ActivityFlags.NewTask));
    }

    public static class CrossStoreReview
    {
        public static StoreReviewImplementation Current { get; } = new StoreReviewImplementation();
    }
}
