/*
 * Supplies a form field view whose input control is an Android CheckBox; all three standard view
 * constructors pass straight through to the validated field base.
 */
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Droid.VelsaVio.Controls
{
    public class CheckBoxFormFieldView : ValidatedFormFieldView<CheckBox>
    {
        public CheckBoxFormFieldView(Context context) : base(context)
        {
        }

        public CheckBoxFormFieldView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public CheckBoxFormFieldView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }
    }
}
