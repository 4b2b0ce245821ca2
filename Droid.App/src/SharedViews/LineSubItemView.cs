/*
 * The row for a single sub-item, with a description label and a price label. It inflates
 * line_sub_item_row into itself, and Cheeseknife binds the labels from either constructor.
 */
using Android.Content;
using Android.Widget;
using Android.Util;
using Com.Lilarcor.Cheeseknife;

namespace Droid.App.SharedViews
{
    public class LineSubItemView : LinearLayout
    {
        [InjectView(Resource.Id.lineSubItemDescriptionTextView)]
        public TextView LineSubItemDescriptionTextView { get; set; }
        [InjectView(Resource.Id.line_sub_item_price_text_view)]
        public TextView LineSubItemPriceTextView { get; set; }

        public LineSubItemView(Context context) : base(context)
        {
            SetupView(context);
        }

        public LineSubItemView(Context context, IAttributeSet attributeSet) : base(context, attributeSet)
        {
            SetupView(context);
        }

        /// <summary>
        /// Shared by both constructors so that views built in code and views built from XML get the
        /// same children and bindings.
        /// </summary>
        private void SetupView(Context context)
        {
            var view = Android.Views.LayoutInflater.From(context).Inflate(Resource.Layout.line_sub_item_row, this);

            Cheeseknife.Inject(this, view);
        }
    }
}
