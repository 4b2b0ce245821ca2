/*
 * Renders a recycler header row with one text view for the label and a background colour chosen by
 * the header kind.
 */
using Android.Content;
using Android.Content.Res;
using Android.Views;
using Android.Widget;

using Droid.VelsaVio.BaseRecyclerView;
using Droid.VelsaVio.Helpers;

using Mobile.Shared.Domain.Resources;

using static Android.Views.Animations.Animation;

namespace Droid.App.Activities.BARE.ContaminationEvents
{
    public class ContaminationEventsRecyclerHeaderViewHolder : BaseViewHolder
    {
        private View _view;

        private TextView _dateTextView { get; set; }

        /// <summary>
        /// These are the header kinds passed to SetHeader; only LIST_HEADER is tested, so any other
        /// value, DATE_HEADER included, gets the date style.
        /// </summary>
        private readonly int DATE_HEADER = 1;
        private readonly int LIST_HEADER = 2;
        private int ViewHeaderType;
        
        public ContaminationEventsRecyclerHeaderViewHolder(View view) : base(view)
        {
            _view = view;
            
            _dateTextView = _view.FindViewById<TextView>(Resource.Id.recyclerDateHeaderTextView);
        }

        public void SetHeader(string text, int viewHeaderType)
        {
            _dateTextView.Text = text;

            ViewHeaderType = viewHeaderType;
            // For example, SetHeader(text, 2) paints the grey list-header background, while
            // SetHeader(text, 1) or any other number paints the plain background.
            if (ViewHeaderType == LIST_HEADER)
                ItemView.SetBackgroundColor(SharedColors.BareListHeaderGrey.ToDroidColor());
            else
                ItemView.SetBackgroundColor(SharedColors.BareBackground.ToDroidColor());
        }
    }
}
