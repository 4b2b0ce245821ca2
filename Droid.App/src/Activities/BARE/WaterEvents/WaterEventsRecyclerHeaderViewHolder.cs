/*
 * Holds a header row in the water-events list, setting its text and choosing one of two background
 * colours by the header type passed in.
 */
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Droid.VelsaVio.BaseRecyclerView;
using Droid.VelsaVio.Helpers;
using Mobile.Shared.Domain.Resources;

namespace Droid.App.Activities.BARE.WaterEvents
{
  public class WaterEventsRecyclerHeaderViewHolder : BaseViewHolder
    {
        private View _view;
        private TextView _dateTextView { get; set; }
        /// <summary>
        /// Only LIST_HEADER changes behaviour; DATE_HEADER is not compared anywhere in the shown
        /// code.
        /// </summary>
        private readonly int DATE_HEADER = 1;
        private readonly int LIST_HEADER = 2;

        private int ViewHeaderType;


        public WaterEventsRecyclerHeaderViewHolder(View view) : base(view)
        {
            _view = view;
            _dateTextView = _view.FindViewById<TextView>(Resource.Id.waterEventsHeaderViewDateTextView);
        }

        /// <summary>
        /// Any type other than 2, including 1 or an unknown value, falls to the plain background
        /// colour; the type is kept in ViewHeaderType.
        /// </summary>
        public void SetHeader(string text, int viewHeaderType)
        {
            _dateTextView.Text = text;
            ViewHeaderType = viewHeaderType;

            if (ViewHeaderType == LIST_HEADER)
            {
                ItemView.SetBackgroundColor(SharedColors.BareListHeaderGrey.ToDroidColor());
            }
            else
            {
                ItemView.SetBackgroundColor(SharedColors.BareBackground.ToDroidColor());
            }
        }
    }
}
