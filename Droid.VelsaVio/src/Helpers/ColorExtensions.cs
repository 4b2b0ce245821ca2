/*
 * Color helpers for Android views: a PSColor converts channel by channel into an Android Color,
 * and a color resource is resolved against the view's context before painting.
 */
using Android.Graphics;
using Android.Views;
using AndroidX.Core.Content;
using Mobile.Shared.VelsaVio.Helpers;
using Color = Android.Graphics.Color;

namespace Droid.VelsaVio.Helpers
{
	public static class ColorExtensions
	{
		public static Color ToDroidColor(this PSColor color)
		{
			return new Color(color.R, color.G, color.B, color.A);
		}

		public static void SetBackgroundColor(this View view, int resourceId)
		{
			Color c = new Color(ContextCompat.GetColor(view.Context, resourceId));
			view.SetBackgroundColor(c);
		}
	}
}
