/*
 * TextView subclass whose three constructors each run Initialize, a shared hook with an empty
 * body, so the view behaves as a plain TextView.
 */
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Droid.VelsaVio.Controls
{
    public class ErrorTextView : TextView
    {
        public ErrorTextView(Context context) : base(context)
        {
            Initialize();
        }

        public ErrorTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public ErrorTextView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        private void Initialize()
        {
        }
    }
}
