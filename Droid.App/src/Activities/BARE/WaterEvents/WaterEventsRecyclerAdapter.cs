/*
 * Shows water events in a RecyclerView as one flat list: a fixed add-water row, then a log header,
 * then each group's title string followed by that group's entries. The DataSource setter flattens
 * the grouped input into a single list of objects. GetItemViewType tells rows apart by position
 * and by whether an element is a string. CreateNewViewHolder and SetViewHolderData both read that
 * type to inflate and fill the matching holder. When the assigned source raises collection-change
 * events, they are turned into RecyclerView insert, remove or full-refresh notifications.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Domain.ViewModels.BARE;
using Droid.VelsaVio.Activities;
using Droid.VelsaVio.BaseRecyclerView;

namespace Droid.App.Activities.BARE.WaterEvents
{
    public class WaterEventsRecyclerAdapter : BaseRecyclerAdapter<WaterEventsRecyclerViewHolder>, INotifyPropertyChanged
    {
        /// <summary>
        /// HEADER_VIEW_TYPE marks group titles and WATER_EVENT_LOG_HEADER_VIEW_TYPE marks the
        /// single fixed log header; both use the same header layout and holder.
        /// </summary>
        private const int HEADER_VIEW_TYPE = 1, ITEM_VIEW_TYPE = 2, ADD_WATER_VIEW_TYPE = 3, WATER_EVENT_LOG_HEADER_VIEW_TYPE = 4;
        /// <summary>
        /// Holds group title strings mixed with WaterEventEntryVM entries, so row type comes from
        /// each element's runtime type.
        /// </summary>
        private List<object> _dataSource = new List<object>();
        private INotifyCollectionChanged _notifier;
        public Action AddWaterEventAction;
        /// <summary>
        /// The two extra rows are the add-water row and the log header. For example, groups with 3
        /// and 1 entries flatten to 6 elements, giving 8 rows; with no data only the 2 fixed rows
        /// remain.
        /// </summary>
        public override int ItemCount => _dataSource != null ? _dataSource.Count + 2 : 2;

        public List<(string, List<WaterEventEntryVM>)> DataSource
        {
            set
            {
                // The previous source is unsubscribed first so that an old list's events do not
                // reach this adapter after replacement.
                if (_notifier != null)
                    _notifier.CollectionChanged -= HandleCollectionChanged;
                _dataSource.Clear();
                if (value != null)
                    foreach (var item in value)
                    {
                        // Each group's title is added just before its entries, which is what lets
                        // GetItemViewType find a header by a string test.
                        _dataSource.Add(item.Item1);
                        _dataSource.AddRange(item.Item2);
                    }
                // The handler is attached only when the assigned list also raises
                // collection-change events.
                _notifier = value as INotifyCollectionChanged;
                if (_notifier != null)
                    _notifier.CollectionChanged += HandleCollectionChanged;
                NotifyDataSetChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged(string propertyName) { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }

        /// <summary>
        /// Add and Remove are reported item by item at the event's own starting indices, with no
        /// shift for the two fixed rows. Every other action causes a full refresh.
        /// </summary>
        void HandleCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Action a = delegate ()
            {
                switch (e.Action)
                {
                    case NotifyCollectionChangedAction.Add:
                        int length = e.NewItems.Count;
                        for (int i = 0; i < length; i++)
                            NotifyItemInserted(e.NewStartingIndex + i);
                        break;
                    case NotifyCollectionChangedAction.Remove:
                        int ilength = e.OldItems.Count;
                        for (int i = 0; i < ilength; i++)
                            NotifyItemRemoved(e.OldStartingIndex + i);
                        break;
                    default:
                        NotifyDataSetChanged();
                        break;
                }
            };
            a.Invoke();
        }

        /// <summary>
        /// Positions 0 and 1 are fixed rows. From position 2 onward, the flattened index is
        /// position minus 2.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            if (position == 0)
                return ADD_WATER_VIEW_TYPE;
            if (position == 1)
                return WATER_EVENT_LOG_HEADER_VIEW_TYPE;
            else if (_dataSource[position - 2] is string)
                return HEADER_VIEW_TYPE;
            else
                return ITEM_VIEW_TYPE;
        }

        /// <summary>
        /// HEADER_VIEW_TYPE has no branch of its own and falls to the final else, which builds the
        /// same header holder as the log header.
        /// </summary>
        protected override BaseViewHolder CreateNewViewHolder(ViewGroup parent, int viewType)
        {
            if (viewType == ADD_WATER_VIEW_TYPE)
            {
                var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.recycler_add_water_events, parent, false);
                // The add-water holder takes AddWaterEventAction when it is created, so the action
                // must be set before the list first lays out.
                var itemViewHolder = new WaterEventsRecyclerAddWaterEventViewHolder(itemView, AddWaterEventAction);
                return itemViewHolder;
            }
            else if (viewType == WATER_EVENT_LOG_HEADER_VIEW_TYPE)
            {
                var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.recycler_header_water_events, parent, false);
                var itemViewHolder = new WaterEventsRecyclerHeaderViewHolder(itemView);
                return itemViewHolder;
            }
            else if (viewType == ITEM_VIEW_TYPE)
            {
                var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.recycler_cell_water_events, parent, false);
                var itemViewHolder = new WaterEventsRecyclerViewHolder(itemView);
                return itemViewHolder;
            }
            else
            {
                var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.recycler_header_water_events, parent, false);
                var itemViewHolder = new WaterEventsRecyclerHeaderViewHolder(itemView);
                return itemViewHolder;
            }
        }

        protected override void SetViewHolderData(BaseViewHolder holder, int position)
        {
            // The add-water row gets no data here, because its holder was fully set up in
            // CreateNewViewHolder.
            var dataPosition = position - 2;
            if (holder.ItemViewType == ITEM_VIEW_TYPE)
            {
                var dataItem = _dataSource[dataPosition] as WaterEventEntryVM;
                if (holder is WaterEventsRecyclerViewHolder viewHolder)
                    viewHolder.ViewModel = dataItem;
            }
            else if (holder.ItemViewType == HEADER_VIEW_TYPE)
            {
                var dataItem = _dataSource[dataPosition] as string;
                if (holder is WaterEventsRecyclerHeaderViewHolder viewHolder)
                    viewHolder.SetHeader(dataItem, HEADER_VIEW_TYPE);
            }
            else if (holder.ItemViewType == WATER_EVENT_LOG_HEADER_VIEW_TYPE)
            {
                // The fixed log header takes its text from the domain resources and is passed
                // ITEM_VIEW_TYPE, while group titles are passed HEADER_VIEW_TYPE.
                if (holder is WaterEventsRecyclerHeaderViewHolder viewHolder)
                    viewHolder.SetHeader(Domain.Resource.WaterEventLog, ITEM_VIEW_TYPE);
            }
        }
    }
}
