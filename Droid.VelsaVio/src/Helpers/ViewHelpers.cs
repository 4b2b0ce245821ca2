using Android.Views;
using Android.Util;
using Android.App;

namespace Droid.VelsaVio.Helpers
{
	public static class ViewHelpers
	{
		/// <summary>
		/// Counts direct children only, including subclasses of T; nested descendants are not
		/// counted.
		/// </summary>
		public static int CountChildOccurances<T>(ViewGroup viewGroup)
		{
			int numChildren = viewGroup.ChildCount;
			int count = 0;
			for (int idx = 0; idx < numChildren; idx++)
			{
				if (typeof(T).IsAssignableFrom(viewGroup.GetChildAt(idx).GetType()))
				{
					count++;
				}
			}
			return count;
		}

		/// <summary>
		/// Android's dimensions are in pixels so this converts from DPI to pixels
		/// </summary>
		/// <param name="dpi">Dpi.</param>
		public static int DpiToPixel(float dpi)
		{
			var dm = Application.Context.Resources.DisplayMetrics;
			// Scales by screen density, so 16 dp at density 2.0 gives 32 px. The cast truncates
			// any fraction.
			int pixel = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, dpi, dm);

			return pixel;
		}
	}
}
