/*
 * Holds the date label of a consumption history list header row; the label is looked up once in
 * the constructor and SetHeaderText only replaces its text.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Droid.VelsaVio.BaseRecyclerView;

namespace Droid.App.Activities.BARE.ConsumptionHistory
{
    public class ConsumptionHistoryRecyclerHeaderViewHolder : BaseViewHolder
    {
        private TextView _dateTextView { set; get; }

        public ConsumptionHistoryRecyclerHeaderViewHolder(View view) : base(view)
        {
            _dateTextView = view.FindViewById<TextView>(Resource.Id.consumptionHistoryDateTextView);
        }

        public void SetHeaderText(string text)
        {
            _dateTextView.Text = text;
        }
    }
}
