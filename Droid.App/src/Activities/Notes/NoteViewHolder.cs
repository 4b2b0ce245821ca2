/*
 * Holds the views of one note row. The constructor looks the views up once, and SetupViewHolder
 * writes the date, type and note text from the assigned NoteVM. A binding colours the header by
 * whether the note is new. Both setup methods read ViewModel, so it must be set before they run.
 */
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Renderscripts;
using Android.Widget;
using Android.Util;
using Android.Views;

using Domain;
using Domain.ViewModels;

using Droid.App.Helpers;
using Droid.VelsaVio.BaseRecyclerView;
using Droid.VelsaVio.Helpers;

namespace Droid.App.Activities.Notes
{
    public class NoteViewHolder : BaseViewHolder
    {
        LinearLayout _headerLayout { get; set; }
        TextView _dateTextView { get; set; }
        TextView _noteTextView { get; set; }
        TextView _typeTextView { get; set; }

        public NoteViewHolder(View view) : base(view)
        {
            // Looked up once per holder, so recycled rows reuse these references rather than
            // searching the view again.
            _headerLayout = view.FindViewById<LinearLayout>(Resource.Id.header);
            _dateTextView = view.FindViewById<TextView>(Resource.Id.date_text_view);
            _noteTextView = view.FindViewById<TextView>(Resource.Id.note_text_view);
            _typeTextView = view.FindViewById<TextView>(Resource.Id.type_text_view);
        }

        /// <summary>
        /// Assigned by NotesRecyclerAdapter for each position it binds.
        /// </summary>
        public NoteVM ViewModel { get; set; }

        protected override void SetupViewHolder()
        {
            base.SetupViewHolder();

            _dateTextView.Text = ViewModel.DateLabel;
            _typeTextView.Text = ViewModel.TypeLabel;
            // Note is a field object rather than a string, and its Value holds the text.
            _noteTextView.Text = ViewModel.Note.Value;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            // The header is purple while the note is new and light grey otherwise, and it follows
            // later changes to New.
            SetBinding(() => ViewModel.New, () => {
                // Given a resource id, SetBackgroundColor is the ColorExtensions overload, which
                // resolves the id to its color value.
                _headerLayout.SetBackgroundColor(ViewModel.New ? Resource.Color.MainPurple : Resource.Color.FenverexLightGrayLine);
            });
        }
    }
}
