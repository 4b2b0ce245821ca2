/*
 * Hides a view when the validated property is valid and shows it otherwise, as error labels need.
 */
using Android.Views;
using Domain.Properties;

namespace Droid.VelsaVio.Helpers
{
	public static class ErrorLabelHelpers
	{
		public static void HandleVisibility(this View view, ValidatedProperty validatedProperty)
		{
			view.Visibility = validatedProperty.IsValid ? ViewStates.Gone : ViewStates.Visible;
		}
	}
}
