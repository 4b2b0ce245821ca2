using Android.Widget;

namespace Droid.App.Helpers
{
    /// <summary>
    /// Marks a free-text field as invalid by swapping its background for the error outline, and
    /// back.
    /// </summary>
    public static class EditTextHighlightExtensions
    {
        public static void ShowErrorHighlight(this EditText editText)
        {
            editText.SetBackgroundResource(Resource.Drawable.edit_text_error);
        }

        public static void ClearErrorHighlight(this EditText editText)
        {
            editText.SetBackgroundResource(Resource.Drawable.edit_text);
        }
    }
}
