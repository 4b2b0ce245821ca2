// Stand-in for Refractored.Controls.CircleImageView (an ImageView drawn as a circle): an ImageView.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Refractored.Controls
{
    public class CircleImageView : ImageView
    {
        public CircleImageView(Context context) : base(context) { }
        public CircleImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public CircleImageView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }
        protected CircleImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        /// <summary>
        /// Stored only: unlike the library's view, this stub draws no circle or border.
        /// </summary>
        public int BorderWidth { get; set; }
        public int BorderColor { get; set; }
    }
}
