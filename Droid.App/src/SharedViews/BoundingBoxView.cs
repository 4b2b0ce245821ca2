/*
 * Sizes itself to a chosen aspect ratio and paints one rectangle with a caller-supplied paint over
 * its area. SetAspectRatio stores the ratio and requests a new layout pass. OnMeasure then fits
 * the largest box of that ratio inside the space offered. SetFace stores the rectangle and paint,
 * and OnDraw draws them on later passes.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using System;
using System.Drawing;



namespace Droid.App.SharedViews
{
    public class BoundingBoxView : View
    {
        private Rect _faceRect;
        private Paint _faceColor;

        private int _ratioWidth;
        private int _ratioHeight;

        internal int WidthRatio => _ratioWidth;

        internal int HeightRatio => _ratioHeight;

        public BoundingBoxView(Context context) : this(context, null)
        {
            
        }
        public BoundingBoxView(Context context, IAttributeSet attrs) : this(context, attrs, 0)
        {

        }

        public BoundingBoxView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {

        }

        public void SetAspectRatio(int width, int height)
        {
            // Zero is accepted on purpose: a zero in either part switches the ratio off in
            // OnMeasure.
            if (width < 0 || height < 0)
            {
                throw new System.Exception("Size cannot be negative.");
            }

            _ratioWidth = width;
            _ratioHeight = height;

            this.RequestLayout();
        }


        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            var width = View.MeasureSpec.GetSize(widthMeasureSpec);
            var height = View.MeasureSpec.GetSize(heightMeasureSpec);

            // No ratio set, so the view takes the full offered size; this check also keeps the
            // divisions below from dividing by zero.
            if (_ratioWidth == 0 || _ratioHeight == 0)
            {
                this.SetMeasuredDimension(width, height);
            }
            else
            {
                // With ratio 4:3 and an offered size of 1080x1920, 1920*4/3 = 2560 exceeds 1080,
                // so width wins and height becomes 1080*3/4 = 810; integer division truncates any
                // remainder.
                if (width < height * _ratioWidth / _ratioHeight)
                {
                    this.SetMeasuredDimension(width, width * _ratioHeight / _ratioWidth);
                }
                else
                {
                    this.SetMeasuredDimension(height * _ratioWidth / _ratioHeight, height);
                }
            }
        }

        public void SetFace(Rect faceRect, Paint color)
        {
            _faceRect = faceRect;
            _faceColor = color;
        }

        protected override void OnDraw(Canvas canvas)
        {
            // Until SetFace has supplied both a rectangle and a paint, nothing is drawn.
            if (_faceRect != null && _faceColor != null)
            {
                canvas.DrawRect(_faceRect, _faceColor);
            }
            base.OnDraw(canvas);
        }
    }
}
