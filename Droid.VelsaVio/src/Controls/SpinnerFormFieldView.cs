/*
 * Form field view wrapping a Spinner; it adds only the three standard view constructors, each
 * passing straight through to the validated field base class.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Droid.VelsaVio.Controls
{
    public class SpinnerFormFieldView : ValidatedFormFieldView<Spinner>
    {
        #region Constructor
        public SpinnerFormFieldView(Context context) : base(context)
        {
        }

        public SpinnerFormFieldView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public SpinnerFormFieldView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }
        #endregion
    }
}
