/*
 * A price line view that inflates line_item_row into itself. It binds the description label, the
 * price label and a nested list of sub-items. Both constructors share SetupView, so code and XML
 * creation end up wired the same way.
 */
using Android.Content;
using Android.Widget;
using Android.Util;
using Com.Lilarcor.Cheeseknife;
using AndroidX.RecyclerView.Widget;

namespace Droid.App.SharedViews
{
    public class LineItemView : LinearLayout
    {
        [InjectView(Resource.Id.lineItemDescriptionTextView)]
        public TextView LineItemDescriptionTextView { get; set; }
        [InjectView(Resource.Id.line_item_price_text_view)]
        public TextView LineItemPriceTextView { get; set; }
        [InjectView(Resource.Id.sub_items_recycler_view)]
        public RecyclerView SubItemsRecyclerView { get; set; }

        public LineItemView(Context context) : base(context)
        {
            SetupView(context);
        }

        public LineItemView(Context context, IAttributeSet attributeSet) : base(context, attributeSet)
        {
            SetupView(context);
        }

        private void SetupView(Context context)
        {
            var view = Android.Views.LayoutInflater.From(context).Inflate(Resource.Layout.line_item_row, this);

            Cheeseknife.Inject(this, view);

            // This must come after Inject, because SubItemsRecyclerView is null until then; a
            // RecyclerView lays out no items without a layout manager.
            var layoutManager = new LinearLayoutManager(context);
            SubItemsRecyclerView.SetLayoutManager(layoutManager);
        }
    }
}
