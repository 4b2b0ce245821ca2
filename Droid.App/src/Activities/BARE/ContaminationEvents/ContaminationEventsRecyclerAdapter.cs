/*
 * Feeds a RecyclerView with two fixed rows followed by a flattened list of contamination event
 * groups. Position 0 is an add-contaminant row and position 1 is a contaminant-log header. After
 * them, each group adds its header string and then its entries. GetItemViewType tells rows apart
 * by position and element type, CreateNewViewHolder inflates a layout for each type, and
 * SetViewHolderData binds the element at position minus 2.
 */
using System.Collections.Generic;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Domain.ViewModels.BARE;
using System.Collections.Specialized;
using System.ComponentModel;
using Domain;
using Droid.VelsaVio.BaseRecyclerView;

namespace Droid.App.Activities.BARE.ContaminationEvents
{
	public class ContaminationEventsRecyclerAdapter : BaseRecyclerAdapter<ContaminationEventsRecyclerViewHolder>, INotifyPropertyChanged
	{
		/// <summary>
		/// Holds group header strings mixed with ContaminationEventEntryVM items; an element's
		/// runtime type decides its view type.
		/// </summary>
		private List<object> _dataSource = new List<object>();
		private INotifyCollectionChanged _notifier;
		private const int HEADER_VIEW_TYPE = 1;
		private const int ITEM_VIEW_TYPE = 2;
		private const int ADD_CONTAMINANT_VIEW_TYPE = 3;
		private const int CONTAMINANT_LOG_HEADER_VIEW_TYPE = 4;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Adds the two fixed rows to the data count, so one group with 3 entries (4 elements)
		/// yields 6 rows.
		/// </summary>
		public override int ItemCount => (_dataSource != null) ? _dataSource.Count + 2 : 2;

		public List<(string Header, List<ContaminationEventEntryVM> List)> DataSource
		{
			set
			{
				// Detaches from the previous source first, so a replaced collection stops driving
				// notifications for this adapter.
				if (_notifier != null) _notifier.CollectionChanged -= HandleCollectionChanged;
				_dataSource.Clear();
				if (value != null)
				{
					foreach (var vm in value)
					{
						// Groups ("A", [a1, a2]) and ("B", [b1]) flatten to A, a1, a2, B, b1.
						_dataSource.Add(vm.Header);
						_dataSource.AddRange(vm.List);
					}
				}
				_notifier = value as INotifyCollectionChanged;
				if (_notifier != null)
					_notifier.CollectionChanged += HandleCollectionChanged;

				NotifyDataSetChanged ();
			}
		}

		protected virtual void RaisePropertyChanged(string propertyName)
		{
			this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		private void HandleCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) =>
			new System.Action(() =>
			{
				switch (e.Action)
				{
					case NotifyCollectionChangedAction.Add:
						for (int i = 0, count = e.NewItems.Count; i < count; i++)
							NotifyItemInserted(e.NewStartingIndex + i);
						break;
					case NotifyCollectionChangedAction.Remove:
						for (int i = 0, count = e.OldItems.Count; i < count; i++)
							NotifyItemRemoved(e.OldStartingIndex + i);
						break;
					// Replace, Move and Reset fall back to a full refresh.
					default:
						NotifyDataSetChanged();
						break;
				}
			}).Invoke();

		public override int GetItemViewType(int position)
		{
			if (position == 0)
				return 3;

			if (position == 1)
				return 4;

			// Skips the two fixed rows, so position 2 maps to _dataSource[0].
			int dataPosition = position - 2;
			if (_dataSource[dataPosition] is string)
				return HEADER_VIEW_TYPE;
			else
				return ITEM_VIEW_TYPE;
		}

		protected override BaseViewHolder CreateNewViewHolder(ViewGroup parent, int viewType)
		{
			if (viewType == 3)
			{
				var addContaminant = LayoutInflater.From(parent.Context).Inflate(2131558445, parent, false);
				// The holder receives the current AddContaminantAction delegate, so a later
				// reassignment of the field does not reach rows that already exist.
				var vm = new ContaminationEventsRecyclerAddContaminantViewHolder(addContaminant, AddContaminantAction);
				return vm;
			}

			if (viewType == 4)
			{
				var addContaminant = LayoutInflater.From(parent.Context).Inflate(2131558446, parent, false);
				var vm = new ContaminationEventsRecyclerHeaderViewHolder(addContaminant);
				return vm;
			}

			if (viewType == ITEM_VIEW_TYPE)
			{
				var entry = LayoutInflater.From(parent.Context).Inflate(2131558447, parent, false);
				var vm = new ContaminationEventsRecyclerViewHolder(entry);
				return vm;
			}
			else
			{
				// Every view type not matched above ends here, which in practice is
				// HEADER_VIEW_TYPE.
				var header = LayoutInflater.From(parent.Context).Inflate(2131558446, parent, false);
				var vm = new ContaminationEventsRecyclerHeaderViewHolder(header);
				return vm;
			}
		}

		public System.Action AddContaminantAction;

		protected override void SetViewHolderData(BaseViewHolder holder, int position)
		{
			// Negative for the two fixed rows, but it is only used for item and header types,
			// which appear from position 2 onward.
			int dataPosition = position - 2;
			if (holder.ItemViewType == ITEM_VIEW_TYPE)
			{
				var item = _dataSource[dataPosition] as ContaminationEventEntryVM;
				if (holder is ContaminationEventsRecyclerViewHolder vm)
					vm.ViewModel = item;
			}
			else if (holder.ItemViewType == HEADER_VIEW_TYPE)
			{
				var header = _dataSource[dataPosition] as string;
				if (holder is ContaminationEventsRecyclerHeaderViewHolder vh)
					vh.SetHeader(header, HEADER_VIEW_TYPE);
			}
			else if (holder.ItemViewType == CONTAMINANT_LOG_HEADER_VIEW_TYPE)
			{
				if (holder is ContaminationEventsRecyclerHeaderViewHolder vh)
					vh.SetHeader(Domain.Resource.ContaminantLog, 2);
			}
		}
	}
}
