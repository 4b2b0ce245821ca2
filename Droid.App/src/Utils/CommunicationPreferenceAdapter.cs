/*
 * Feeds the communication preferences list, with a header row at position 0 and one row per
 * subscription view model after it. The positions of the view models are offset by one to make
 * room for the header. The view type chosen in GetItemViewType decides which view and holder
 * CreateNewViewHolder builds. Only item holders receive data, because the header fills its own
 * labels.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Domain.ViewModels;
using Droid.App.Activities.Profile;
using Droid.App.SharedViews;
using Droid.VelsaVio.BaseRecyclerView;
using System.Collections.Generic;
using System.Linq;

namespace Droid.App.Utils
{
    public class CommunicationPreferenceAdapter : BaseRecyclerAdapter<CommunicationPreferenceView>
    {
        private const int HEADER = 0;
        private const int ITEM = 1;

        private readonly IEnumerable<CommunicationSubscriptionVM> _viewModels;

        /// <summary>
        /// The extra one is the header, so an empty sequence still shows one row; Count() walks the
        /// sequence on every call.
        /// </summary>
        public override int ItemCount => _viewModels.Count() + 1;

        public override int GetItemViewType(int position)
        {
            if (position == 0) return HEADER;

            return ITEM;
        }

        public CommunicationPreferenceAdapter(IEnumerable<CommunicationSubscriptionVM> viewModels)
        {
            _viewModels = viewModels;
        }

        protected override void SetViewHolderData(BaseViewHolder holder, int position)
        {
            // Position 0 is the header and needs no data. Position 3, for example, gets the third
            // view model, at index 2.
            if (position > 0)
            {
                var viewHolder = (CommunicationPreferenceViewHolder)holder;
                viewHolder.ViewModel = _viewModels.ElementAt(position - 1);
            }
        }

        protected override BaseViewHolder CreateNewViewHolder(ViewGroup parent, int viewType)
        {
            // -1 and -2 are the platform's MATCH_PARENT and WRAP_CONTENT, so rows span the list's
            // width and wrap their height.
            var newLayout = new RecyclerView.LayoutParams(-1, -2);

            if(viewType == ITEM)
            {
                var view = new CommunicationPreferenceView(parent.Context)
                {
                    LayoutParameters = newLayout
                };

                return new CommunicationPreferenceViewHolder(view);
            }
            else if(viewType == HEADER)
            {
                var view = new CommunicationPreferencesHeaderView(parent.Context)
                {
                    LayoutParameters = newLayout
                };

                return new CommunicationPreferenceHeaderViewHolder(view);
            }

            return null;
        }
    }
}
