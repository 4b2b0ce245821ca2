/*
 * Form field view that wraps an EditText and adds an Initialize overload that also sets the
 * keyboard input type.
 */
using Android.Content;
using Android.Text;
using Android.Util;
using Android.Widget;

namespace Droid.VelsaVio.Controls
{
    public class EditTextFormFieldView : ValidatedFormFieldView<EditText>
    {
        #region Constructor
        public EditTextFormFieldView(Context context) : base(context)
        {
        }

        public EditTextFormFieldView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
        #endregion

        #region Public methods
        public void Initialize(string descriptionMessage, string errorMessage = null, InputTypes inputType = InputTypes.ClassText, InputTypes capitalizationType = InputTypes.TextFlagCapSentences)
        {
            base.Initialize(descriptionMessage, errorMessage);
            // The input class and capitalization flag are combined bitwise; the defaults give
            // ClassText | TextFlagCapSentences, a text field that capitalizes each sentence.
            FormField.InputType = inputType | capitalizationType;
        }
        #endregion
    }
}
