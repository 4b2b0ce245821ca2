/*
 * Adds the platform's phone number watcher to an EditText, so entered digits are reformatted as
 * the user types.
 */
using Android.Telephony;
using Android.Widget;

namespace Droid.App.Utils
{
    public static class EditTextExtensions
    {
        public static void AddPhoneNumberFormattingWatcher(this EditText editText)
        {
            editText.AddTextChangedListener(new PhoneNumberFormattingTextWatcher());
        }
    }
}
