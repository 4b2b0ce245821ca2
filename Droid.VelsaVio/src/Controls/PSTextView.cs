/*
 * TextView that applies a font loaded from the app's assets, named by the customFont attribute in
 * its layout, while keeping the text style it already had.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Droid.VelsaVio.Controls
{
    public class PSTextView : TextView
    {
        private const string Tag = "TextView";

        /// <summary>
        /// Used by the Android runtime to wrap an existing Java instance.
        /// </summary>
        protected PSTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public PSTextView(Context context)
            : this(context, null)
        {
        }

        /// <summary>
        /// The shorter constructors chain down to the three-argument one, so the font lookup runs
        /// for every public constructor.
        /// </summary>
        public PSTextView(Context context, IAttributeSet attrs)
            : this(context, attrs, 0)
        {
        }

        public PSTextView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            TypedArray a = context.ObtainStyledAttributes(attrs, Resource.Styleable.CustomFonts);
            String fontName = a.GetString(Resource.Styleable.CustomFonts_customFont);
            SetCustomFont(fontName);
            // SetCustomFont catches its own errors, so the TypedArray is always recycled.
            a.Recycle();
        }

        public void SetCustomFont(string asset)
        {
            // Any failure, such as a missing asset, is swallowed and the view keeps its current
            // typeface.
            try
            {
                var typeface = Android.Graphics.Typeface.CreateFromAsset(this.Context.Assets, asset);
                // The current style, such as bold or italic, is carried over; with no current
                // typeface the default value is Normal.
                Android.Graphics.TypefaceStyle typefaceStyle = default(Android.Graphics.TypefaceStyle);
                if (this.Typeface != null)
                    typefaceStyle = this.Typeface.Style;
                SetTypeface(typeface, typefaceStyle);
            }
            catch
            {
            }
        }
    }
}
