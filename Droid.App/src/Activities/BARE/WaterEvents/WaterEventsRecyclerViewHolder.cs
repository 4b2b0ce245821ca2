/*
 * Holds one water-event row, looking up its text views once and filling them from the row's view
 * model when the holder is set up.
 */
using Android.Widget;
using Android.Views;
using Droid.VelsaVio.BaseRecyclerView;
using Domain.ViewModels.BARE;

namespace Droid.App.Activities.BARE.WaterEvents
{
    public class WaterEventsRecyclerViewHolder : BaseViewHolder
    {
        private TextView _nameTextView { get; set; }
        private TextView _notesTextView { get; set; }
        private TextView _timeTextView { get; set; }
        private LinearLayout _container { get; set; }

        /// <summary>
        /// Must be assigned before SetupViewHolder runs, since that method reads it without a null
        /// check.
        /// </summary>
        public WaterEventEntryVM ViewModel { get; set; }

        public WaterEventsRecyclerViewHolder(View view) : base(view)
        {
            _nameTextView = view.FindViewById<TextView>(Resource.Id.waterEventRecyclerItemNameTextView);
            _notesTextView = view.FindViewById<TextView>(Resource.Id.waterEventRecyclerItemNotesTextView);
            _timeTextView = view.FindViewById<TextView>(Resource.Id.waterEventRecyclerItemTimeTextView);
            _container = view.FindViewById<LinearLayout>(Resource.Id.waterEventsRecyclerItemLinearLayout);
        }


        /// <summary>
        /// The base setup runs first, then the name, time and notes are copied as ready-made
        /// strings, with no formatting done here.
        /// </summary>
        protected override void SetupViewHolder()
        {
            base.SetupViewHolder();
            _nameTextView.Text = ViewModel.SessionName;
            _timeTextView.Text = ViewModel.Time;
            _notesTextView.Text = ViewModel.Notes;
        }
    }
}
