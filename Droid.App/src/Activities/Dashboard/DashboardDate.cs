/*
 * A compound layout that inflates the dashboard_date layout into itself and exposes its
 * description label, date container and date label as properties. Callers fill these views
 * directly, because the class holds no data of its own.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Views;
using Droid.VelsaVio.Layouts;

namespace Droid.App.Activities.Dashboard
{
    public class DashboardDate : BaseLinearLayout
    {
		public TextView DescriptionTextView { get; set; }
		public LinearLayout DateWindowView { get; set; }
		public TextView DateTextView { get; set; }


		public DashboardDate(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			// Passing this as the root attaches the inflated children to this layout, so the
			// returned view is this control and the lookups below search its children.
			var layout = LayoutInflater.From(context).Inflate(Resource.Layout.dashboard_date, this);

			DescriptionTextView = layout.FindViewById<TextView>(Resource.Id.description_text_view);
			DateWindowView = layout.FindViewById<LinearLayout>(Resource.Id.dateWindow);
			DateTextView = layout.FindViewById<TextView>(Resource.Id.date_text_view);
		}
	}
}
