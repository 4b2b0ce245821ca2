/*
 * Shows a selectable list of purchase items; each row has its description, its price display, and
 * a background that marks the selected item. The adapter owns the selected index. Each holder gets
 * a callback to the adapter's OnItemClick plus the position it shows, so a tap updates the index,
 * redraws every row, and then raises ItemClick for the page. The starting index comes from the
 * caller, and an index outside the list highlights no row until a tap.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using Domain.Models;
using Droid.VelsaVio.BaseRecyclerView;
using Droid.VelsaVio.Helpers;
using Mobile.Shared.Domain.Resources;

namespace Droid.App.Activities.Payment
{
    /// <summary>
    /// Lists purchase options (time extensions, autopay plans) with one of them selected; tapping
    /// an option selects it and raises ItemClick with its position.
    /// </summary>
    public class TimeExtensionAdapter : BaseRecyclerAdapter<View>
    {
        private readonly IList<PurchaseItem> _purchaseItems;
        /// <summary>
        /// At most one row matches this index. For example, starting at 2 and tapping row 0 sets it
        /// to 0, and row 2 loses its highlight on the redraw.
        /// </summary>
        private int _selectedIndex;

        public event EventHandler<int> ItemClick;

        public TimeExtensionAdapter(IList<PurchaseItem> purchaseItems, int selectedIndex)
        {
            _purchaseItems = purchaseItems;
            _selectedIndex = selectedIndex;
        }

        public override int ItemCount => _purchaseItems.Count;

        protected override BaseViewHolder CreateNewViewHolder(ViewGroup parent, int viewType)
        {
            var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_time_extension_option, parent, false);
            return new TimeExtensionViewHolder(itemView, OnItemClick);
        }

        protected override void SetViewHolderData(BaseViewHolder holder, int position)
        {
            var viewHolder = (TimeExtensionViewHolder)holder;
            viewHolder.PurchaseItem = _purchaseItems[position];
            // Stored at each bind because holders are reused for other rows.
            viewHolder.Position = position;
            viewHolder.IsSelected = position == _selectedIndex;
        }

        private void OnItemClick(int position)
        {
            // The index is updated and the rows redrawn before ItemClick fires, so handlers see
            // the new selection.
            _selectedIndex = position;
            // Rebinds every row, so the previously selected row returns to white.
            NotifyDataSetChanged();
            ItemClick?.Invoke(this, position);
        }

        private class TimeExtensionViewHolder : BaseViewHolder
        {
            private readonly LinearLayout _optionLayout;
            private readonly TextView _lengthTextView;
            private readonly TextView _priceTextView;
            private readonly Action<int> _onClick;

            public PurchaseItem PurchaseItem { get; set; }
            /// <summary>
            /// The new keyword hides the base Position; this one holds the value set at bind time.
            /// </summary>
            public new int Position { get; set; }
            public bool IsSelected { get; set; }

            public TimeExtensionViewHolder(View view, Action<int> onClick) : base(view)
            {
                _optionLayout = view.FindViewById<LinearLayout>(Resource.Id.extension_option_layout);
                _lengthTextView = view.FindViewById<TextView>(Resource.Id.extension_option_length_text_view);
                _priceTextView = view.FindViewById<TextView>(Resource.Id.extension_option_price_text_view);
                _onClick = onClick;
            }

            protected override void SetupViewHolder()
            {
                _lengthTextView.Text = PurchaseItem.Description;
                _priceTextView.Text = PurchaseItem.PriceDisplay;
                // The selected row uses the enabled button color, and every other row is white.
                _optionLayout.SetBackgroundColor(IsSelected ? Theme.ENABLED_BUTTON_COLOR.ToDroidColor() : Android.Graphics.Color.White);
            }

            protected override void SetupEventHandlers()
            {
                // Position is read when the tap happens, so a reused holder reports the row it
                // currently shows.
                _optionLayout.OnClick(this, (sender, e) => _onClick(Position));
            }
        }
    }
}
