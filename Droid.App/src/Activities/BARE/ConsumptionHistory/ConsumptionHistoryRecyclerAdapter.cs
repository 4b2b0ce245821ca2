/*
 * Flattens sectioned consumption-history data into one list for a RecyclerView. Each section title
 * is stored as a string, followed by that section's entry view models. GetItemViewType tells
 * headers from entries by checking whether the position holds a string. CreateNewViewHolder and
 * SetViewHolderData then pick the matching layout and holder for that view type. For example,
 * [("Jan",[a,b]),("Feb",[c])] becomes ["Jan",a,b,"Feb",c]: ItemCount is 5, and positions 0 and 3
 * are headers.
 */
using Android.Views;
using Android.Widget;
using Droid.VelsaVio.BaseRecyclerView;
using Java.Security;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using Xamarin.Essentials;

namespace Droid.App.Activities.BARE.ConsumptionHistory
{
    public class ConsumptionHistoryRecyclerAdapter : BaseRecyclerAdapter<ConsumptionHistoryRecyclerViewHolder>, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Arbitrary distinct view-type ids; the only requirement is that they differ, because
        /// SetViewHolderData treats anything other than ITEM_VIEW_TYPE as a header.
        /// </summary>
        private const int HEADER_VIEW_TYPE = 291;
        private const int ITEM_VIEW_TYPE = 1110;

        /// <summary>
        /// Holds a mix of string headers and entry view models, so every read must type-check with
        /// is or as.
        /// </summary>
        List<object> _dataSource = new List<object>();

        private INotifyCollectionChanged _notifier;
        /// <summary>
        /// Assigned to each entry holder when it is created, so changing this after holders exist
        /// does not reach those holders.
        /// </summary>
        public Action<Domain.ViewModels.BARE.ConsumptionHistory.ConsumptionHistoryEntryVM> OnClick;

        public override int ItemCount
        {
            get
            {
                if (_dataSource != null)
                    return _dataSource.Count;

                return 0;
            }
        }

        /// <summary>
        /// List of Section Title and Inventory for each Item
        /// </summary>
        public List<(string, List<Domain.ViewModels.BARE.ConsumptionHistory.ConsumptionHistoryEntryVM>)> DataSource
        {
            // Write-only, and rebuilds the flat list from scratch on each assignment. A null value
            // leaves the adapter empty.
            set
            {
                if (_notifier != null)
                {
                    // Detaches from the previously assigned source so its change events stop
                    // reaching this adapter.
                    _notifier.CollectionChanged -= HandleCollectionChanged;
                }

                _dataSource.Clear();

                // Generating List of sections for eachs section title
                if (value != null)
                {
                    foreach (var item in value)
                    {
                        // The header is added before its entries, so a section with an empty entry
                        // list still shows its header row.
                        _dataSource.Add(item.Item1);
                        _dataSource.AddRange(item.Item2);
                    }
                }

                // Only subscribes when the assigned object also implements
                // INotifyCollectionChanged; otherwise changes to it after assignment are not seen.
                _notifier = value as INotifyCollectionChanged;

                if (_notifier != null)
                {
                    _notifier.CollectionChanged += HandleCollectionChanged;
                }

                NotifyDataSetChanged();
            }
        }

        protected virtual void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Passes the source's change indices to the adapter as they are. Add and Remove send one
        /// notification per changed item, for example NewStartingIndex 2 with 3 items notifies 2, 3
        /// and 4. Any other action triggers a full refresh.
        /// </summary>
        private void HandleCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Action action = delegate
            {
                switch (e.Action)
                {
                    case NotifyCollectionChangedAction.Add:
                        for (int i = 0; i < e.NewItems.Count; i++)
                            NotifyItemInserted(e.NewStartingIndex + i);
                        break;
                    case NotifyCollectionChangedAction.Remove:
                        for (int i = 0; i < e.OldItems.Count; i++)
                            NotifyItemRemoved(e.OldStartingIndex + i);
                        break;
                    default:
                        // we'll just do a basic refresh
                        this.NotifyDataSetChanged();
                        break;
                }
            };

            action();
        }

        public override int GetItemViewType(int position)
        {
            if (_dataSource[position] is string)
                return HEADER_VIEW_TYPE;

            return ITEM_VIEW_TYPE;
        }

        /// <summary>
        /// Any view type other than ITEM_VIEW_TYPE falls through to the header layout.
        /// </summary>
        protected override BaseViewHolder CreateNewViewHolder(ViewGroup parent, int viewType)
        {
            if (viewType == ITEM_VIEW_TYPE)
            {
                var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_bare_consumption_history, parent, false);
                var viewHolder = new ConsumptionHistoryRecyclerViewHolder(view);
                // Hands the adapter's click callback to the entry holder; header holders get no
                // callback.
                viewHolder.OnClickCallback = OnClick;
                return viewHolder;
            }
            else
            {
                var headerview = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_bare_consumption_history_header, parent, false);
                var headerviewHolder = new ConsumptionHistoryRecyclerHeaderViewHolder(headerview);
                return headerviewHolder;
            }


        }

        /// <summary>
        /// Branches on the holder's recorded view type rather than re-checking the data. The
        /// as-casts leave a holder untouched when the cast fails.
        /// </summary>
        protected override void SetViewHolderData(BaseViewHolder holder, int position)
        {
            if (holder.ItemViewType == ITEM_VIEW_TYPE)
            {
                var inventoryEntry = _dataSource[position] as Domain.ViewModels.BARE.ConsumptionHistory.ConsumptionHistoryEntryVM;
                var itemHolder = holder as ConsumptionHistoryRecyclerViewHolder;
                if (itemHolder != null)
                    itemHolder.ViewModel = inventoryEntry;
            }
            else
            {
                var headerText = _dataSource[position] as string;
                var headerHolder = holder as ConsumptionHistoryRecyclerHeaderViewHolder;
                if (headerHolder != null)
                    headerHolder.SetHeaderText(headerText);
            }
        }
    }
}
