/*
 * A dashboard tile layout that reads a boolean styleable attribute to pick between a long and a
 * normal tile layout. It inflates that layout into itself and exposes the tile container and its
 * text views. SetTileColor changes the container's background.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Droid.VelsaVio.Layouts;

namespace Droid.App.Activities.Dashboard
{
	public class DashboardTile : BaseLinearLayout
	{
		public LinearLayout EventTileLayout { get; set; }
		public TextView DescriptionTextView { get; set; }
		public TextView NumberTextView { get; set; }

		public DashboardTile(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			var array = context.ObtainStyledAttributes(attrs, Resource.Styleable.DashboardTile);
			// Index 0 is the first attribute of the DashboardTile styleable; if the attribute is
			// absent, false selects the standard dashboard_tile layout.
			bool isExpanded = array.GetBoolean(0, false);

			View view = null;
			view = LayoutInflater.From(context).Inflate(
				isExpanded ? Resource.Layout.dashboard_long_tile : Resource.Layout.dashboard_tile, this);

			EventTileLayout = view.FindViewById<LinearLayout>(Resource.Id.event_tile_layout);
			DescriptionTextView = view.FindViewById<TextView>(Resource.Id.description_text_view);
			NumberTextView = view.FindViewById<TextView>(Resource.Id.number_text_view);
		}

		/// <summary>
		/// Takes a drawable or color resource id, not a color value, and applies it to the inner
		/// tile container rather than to this layout.
		/// </summary>
		public void SetTileColor(int resourceId)
		{
			EventTileLayout.SetBackgroundResource(resourceId);
		}
	}
}
