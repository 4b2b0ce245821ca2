/*
 * Shows the list of notes and an inline form for adding a note. When the view model reports its
 * data loaded, a new adapter is attached. The Add button opens the form. Save validates the draft
 * in NewDataVM and passes a new NoteVM built from it to the view model. Once the view model flags
 * the save, the adapter is told that a row was inserted at the top and the form is reset. A
 * two-way binding ties the editor to the draft, and another binding keeps the error highlight and
 * the character count in step with what is typed.
 */
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain;
using Domain.Helpers;
using Domain.ViewModels;
using Droid.App.Helpers;
using Droid.VelsaVio;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using System;
using System.Threading.Tasks;

namespace Droid.App.Activities.Notes
{
    public class NotesFragment : BaseFragment
    {     
        View _view;

        /// <summary>
        /// Created only once DataLoaded is true. The NewDataSaved binding calls it, so a save must
        /// not be reported before the data has loaded.
        /// </summary>
        NotesRecyclerAdapter _notesAdapter;

        [InjectView(Resource.Id.title_text_view)]
        TextView TitleTextView { get; set; }

        [InjectView(Resource.Id.add_button)]
        Button AddButton { get; set; }

        [InjectView(Resource.Id.new_data_layout)]
        LinearLayout NewDataLayout { get; set; }

        [InjectView(Resource.Id.prompt_text_view)]
        TextView PromptTextView { get; set; }

        [InjectView(Resource.Id.note_edit_text)]
        EditText NoteEditText { get; set; }

        [InjectView(Resource.Id.character_count_text_view)]
        TextView CharacterCountTextView { get; set; }

        [InjectView(Resource.Id.save_button)]
        Button SaveButton { get; set; }

        [InjectView(Resource.Id.cancelButton)]
        Button CancelButton { get; set; }

        [InjectView(Resource.Id.banner_text_view)]
        TextView BannerTextView { get; set; }

        [InjectView(Resource.Id.notes_recycler_view)]
        RecyclerView NotesRecyclerView { get; set; }

        [InjectView(Resource.Id.no_data_text_view)]
        TextView NoDataTextView { get; set; }

        public NotesVM ViewModel
        {
            get
            {
                // Direct cast: it throws InvalidCastException if the base holds some other view
                // model type.
                return (NotesVM)base.ViewModel; 
            }
            set
            {
                base.ViewModel = value;
            }
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = inflater.Inflate(Resource.Layout.fragment_notes, null);
            Cheeseknife.Inject(this, _view);

            // A RecyclerView lays out no items without a layout manager. The default
            // LinearLayoutManager gives a vertical list.
            NotesRecyclerView.SetLayoutManager(new LinearLayoutManager(Activity));

            Localize();

            return _view;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            SetBinding(() => ViewModel.DataLoaded, () => {

                if (ViewModel.DataLoaded)
                {
                    // The new adapter reads the view model's Data list directly, so the rows
                    // always reflect that list.
                    _notesAdapter = new NotesRecyclerAdapter(ViewModel);
                    NotesRecyclerView.SetAdapter(_notesAdapter);

                    // Example: an empty Data list shows the no-notes text, while one or more notes
                    // hide it.
                    NoDataTextView.Visibility = ViewModel.Data.Count > 0 ? Android.Views.ViewStates.Gone : Android.Views.ViewStates.Visible;
                }
            });

            SetBinding(() => ViewModel.NewDataSaved, () => {

                if (ViewModel.NewDataSaved)
                {
                    // The saved note is announced at position 0, so the view model must add it at
                    // the head of Data for the rows to line up.
                    _notesAdapter.NotifyItemInserted(0);
                    TearDownNewData();

                    NoDataTextView.Visibility = Android.Views.ViewStates.Gone;
                }
            });

            // Keeps the edit text and the draft's value in step in both directions. Clearing the
            // text in TearDownNewData therefore also clears the draft.
            SetTwoWayBinding(() => NoteEditText.Text, () => NewDataVM.Note.Value);

            // Re-checks IsValid on every change to the draft text and refreshes the length status.
            SetBinding(() => NewDataVM.Note.Value, () => {
                
                if (NewDataVM.Note.IsValid)
                {
                    NoteEditText.ClearErrorHighlight();
                }
                else
                {
                    NoteEditText.ShowErrorHighlight();
                }

                CharacterCountTextView.Text = NewDataVM.NoteLengthStatus;
            });
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            AddButton.OnClick(this, (sender, e) => {

                SetUpNewData();
            });

            SaveButton.OnClick(this, async (sender, e) => {

                await SaveNewData();
            });

            CancelButton.OnClick(this, (sender, e) => {

                TearDownNewData();
            });
        }

        void Localize()
        {
            TitleTextView.Text = Domain.Resource.Notes;
            AddButton.Text = Domain.Resource.AddNote;
            PromptTextView.Text = Domain.Resource.EnterNotesBelow;
            SaveButton.Text = Domain.Resource.SaveNote;
            CancelButton.Text = Domain.Resource.Cancel;
            BannerTextView.Text = Domain.Resource.Notes;
            NoDataTextView.Text = Domain.Resource.NoNotes;
        }

        /// <summary>
        /// The draft being edited. A save hands a separate NoteVM built from it to the view model.
        /// </summary>
        public NoteVM NewDataVM { get; set; } = NoteVM.ClientInstance;

        void SetUpNewData()
        {
            AddButton.Visibility = Android.Views.ViewStates.Gone;
            NewDataLayout.Visibility = Android.Views.ViewStates.Visible;

            // The field takes focus first so the soft keyboard opens for it. Flag 0 requests the
            // keyboard with no extra options.
            NoteEditText.RequestFocus();
            var inputMethodManager = (Android.Views.InputMethods.InputMethodManager)this.Context.GetSystemService(Android.Content.Context.InputMethodService);
            inputMethodManager.ShowSoftInput(NoteEditText, 0);
        }

        /// <summary>
        /// Does not close the form itself: on success the NewDataSaved binding tears the form down.
        /// </summary>
        async Task SaveNewData()
        {
            // Do validation.
            bool isValid = NewDataVM.Note.RunValidation();

            // If valid,
            if (isValid)
            {
                await ViewModel.SaveNewData(new NoteVM(NewDataVM));
            }
            else
            {
                // Invalid input leaves the form open with the field highlighted and shows a
                // warning popup.
                NoteEditText.ShowErrorHighlight();
                await _hudService.ShowFeedbackPopup(Domain.Resource.NoEmptyNoteShort, 2000, Mobile.Shared.VelsaVio.Interfaces.IFenverexHudSeverity.Warning);
            }
        }

        /// <summary>
        /// Used for Cancel and after a successful save. It shows the Add button again, hides and
        /// empties the form, and hides the keyboard using the edit text's window token.
        /// </summary>
        void TearDownNewData()
        {
            AddButton.Visibility = Android.Views.ViewStates.Visible;
            NewDataLayout.Visibility = Android.Views.ViewStates.Gone;
            NoteEditText.Text = string.Empty;

            NoteEditText.ClearErrorHighlight();

            NoteEditText.ClearFocus();
            var inputMethodManager = (Android.Views.InputMethods.InputMethodManager)this.Context.GetSystemService(Android.Content.Context.InputMethodService);
            inputMethodManager.HideSoftInputFromWindow(NoteEditText.WindowToken, 0);
        }
    }
}
