// Stand-in for Plugin.StoreReview: the app store pages the app opens are recorded.
using System.Collections.Generic;

namespace Plugin.StoreReview
{
    public class StoreReviewImplementation
    {
        /// <summary>Every store page opened, as "listing:appId" or "review:appId".</summary>
        public List<string> Opened { get; } = new List<string>();

        public void OpenStoreListing(string appId) => Opened.Add("listing:" + appId);

        public void OpenStoreReviewPage(string appId) => Opened.Add("review:" + appId);
    }

    public static class CrossStoreReview
    {
        public static StoreReviewImplementation Current { get; } = new StoreReviewImplementation();
    }
}
