/*
 * Shows one contamination event in a recycler row by copying the name, time and notes from its
 * ContaminationEventEntryVM into three text views found once in the constructor.
 */
using Android.Views;
using Android.Widget;

using Droid.VelsaVio.BaseRecyclerView;

using Domain.ViewModels.BARE;

namespace Droid.App.Activities.BARE.ContaminationEvents
{
    public class ContaminationEventsRecyclerViewHolder : BaseViewHolder
    {
        private TextView _nameTextView { get; set; }
        private TextView _notesTextView { get; set; }
        private TextView _timeTextView { get; set; }
        private LinearLayout _container { get; set; }

        /// <summary>
        /// Must be assigned before SetupViewHolder runs, because that method reads it without a
        /// null check.
        /// </summary>
        public ContaminationEventEntryVM ViewModel { get; set; }

        public ContaminationEventsRecyclerViewHolder(View view) : base(view)
        {
            _nameTextView = view.FindViewById<TextView>(Resource.Id.nameTextView);
            _notesTextView = view.FindViewById<TextView>(Resource.Id.notesTextView);
            _timeTextView = view.FindViewById<TextView>(Resource.Id.timeTextView);
            _container = view.FindViewById<LinearLayout>(Resource.Id.containerLayout);
        }

        protected override void SetupViewHolder()
        {
            base.SetupViewHolder();

            // These are plain copies; Time is already a string, so its formatting is decided by
            // the view model.
            _nameTextView.Text = ViewModel.SessionName;
            _timeTextView.Text = ViewModel.Time;
            _notesTextView.Text = ViewModel.Notes;
        }
    }
}
