/*
 * Shows a summary of one contamination event (its type, icon, time and notes) and lets the user
 * change the time, edit the notes, log the event or cancel. SetupUI inflates the layout, injects
 * the marked views with Cheeseknife and fills the fixed captions. SetupBindings then mirrors
 * view-model properties into those views, and SetupEventHandlers routes taps to view-model
 * commands. Tapping the time row opens a time picker, and its callback, OnTimeSet, writes the
 * chosen time back to the view model. One picker dialog is kept in a field and reused on each
 * later open.
 */
using System;

using AndroidX.AppCompat.App;

using Android.Views;
using Android.Widget;

using Com.Lilarcor.Cheeseknife;

using Droid.VelsaVio.Fragments;
using Domain.ViewModels.BARE;
using Domain;
using Droid.VelsaVio.Helpers;
using Infrastructure.Enums.BARE;
using Com.Wdullaer.Materialdatetimepicker.Time;
using Java.Util;

namespace Droid.App.Activities.BARE.ContaminationEvents
{
    public class ContaminationEventSummaryFragment : BaseFragment, TimePickerDialog.IOnTimeSetListener
    {
        /// <summary>
        /// Root of the inflated layout; Cheeseknife looks up the injected views inside it.
        /// </summary>
        ViewGroup _view;
        /// <summary>
        /// Created on the first open and reinitialized on later opens rather than rebuilt;
        /// OnTimeSet dismisses it.
        /// </summary>
        TimePickerDialog _timePickerDialog;


        #region XML Elements

        [InjectView(Resource.Id.prompt_text_view)]
        TextView promptTextView { get; set; }

        [InjectView(Resource.Id.contaminantTypeImageView)]
        ImageView contaminantTypeImageView { get; set; }

        [InjectView(Resource.Id.contaminantTypeTextView)]
        TextView contaminantTypeTextView { get; set; }

        [InjectView(Resource.Id.contaminantTimeLayout)]
        LinearLayout contaminantTimeLayout { get; set; }

        [InjectView(Resource.Id.contaminantTimeTextView)]
        TextView contaminantTimeTextView { get; set; }

        [InjectView(Resource.Id.contaminantTimeDescriptionTextView)]
        TextView contaminantTimeDescriptionTextView { get; set; }

        [InjectView(Resource.Id.notesLayout)]
        LinearLayout notesLayout { get; set; }

        [InjectView(Resource.Id.notesDescriptionTextView)]
        TextView notesDescriptionTextView { get; set; }

        [InjectView(Resource.Id.notesTextView)]
        TextView notesTextView { get; set; }

        [InjectView(Resource.Id.logContaminantButton)]
        Button logContaminantButton { get; set; }

        [InjectView(Resource.Id.cancelButton)]
        Button cancelButton { get; set; }

        #endregion

        #region ViewModel
        /// <summary>
        /// Hides the base ViewModel with a typed view of it; because the getter uses as, it yields
        /// null if the base holds a different view-model type.
        /// </summary>
        public new ContaminationEventSummaryVM ViewModel
        {
            get { return base.ViewModel as ContaminationEventSummaryVM; }
            set { base.ViewModel = value; }
        }

        #endregion

        #region LifeCycle
        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_bare_contaminant_summary, null);
            // Must run before Localize and before any binding or handler touches the views,
            // because the injected properties stay null until this call.
            Cheeseknife.Inject(this, _view);

            Localize();

            return _view;
        }

        #endregion

        #region Setup

        protected override void SetupBindings()
        {
            base.SetupBindings();
            // The icon follows ContaminantType, while the label text comes from the separate
            // display-name property.
            SetBinding(() => ViewModel.ContaminantType, () => ConfigureDrinkTypeView());
            SetBinding(() => ViewModel.ContaminantTypeDisplayName, () => contaminantTypeTextView.Text = ViewModel.ContaminantTypeDisplayName);
            // ToShortTimeString formats with the current culture, giving for example 14:05 or 2:05
            // PM.
            SetBinding(() => ViewModel.ContaminationEventTime, () => contaminantTimeTextView.Text = ViewModel.ContaminationEventTime.ToShortTimeString());
            SetBinding(() => ViewModel.Notes, () =>
            {
                // Empty or whitespace-only notes show the tap-to-add prompt instead, so the notes
                // row never appears blank.
                if (String.IsNullOrWhiteSpace(ViewModel.Notes))
                    notesTextView.Text = Domain.Resource.TapToAddNotes;
                else
                    notesTextView.Text = ViewModel.Notes;
            });
        }


        /// <summary>
        /// Picks the icon for the current type; a type outside the four cases leaves whatever image
        /// was set before.
        /// </summary>
        private void ConfigureDrinkTypeView()
        {
            switch (ViewModel.ContaminantType)
            {
                case ContaminantType.Alcohol:
                    contaminantTypeImageView.SetImageResource(Resource.Drawable.ic_bare_wineglass);
                    break;
                case ContaminantType.Smoke:
                    contaminantTypeImageView.SetImageResource(Resource.Drawable.ic_bare_cigarette);
                    break;
                case ContaminantType.Cannabis:
                    contaminantTypeImageView.SetImageResource(Resource.Drawable.ic_bare_marijuana);
                    break;
                case ContaminantType.Vape:
                    contaminantTypeImageView.SetImageResource(Resource.Drawable.ic_bare_vape);
                    break;
            }
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            // Each tap goes straight to a view-model command, except the time row, which opens the
            // picker here in the fragment.
            cancelButton.OnClick(this, (sender, e) => ViewModel.Cancel());
            notesLayout.OnClick(this, (sender, e) => ViewModel.EditNote());
            contaminantTimeLayout.OnClick(this, (sender, e) => ShowTimePickerDialog());
            logContaminantButton.OnClick(this, (sender, e) => ViewModel.LogContaminant());
        }


        #endregion

        /// <summary>
        /// Sets only the fixed captions from shared resource strings; the changing values come from
        /// the bindings.
        /// </summary>
        private void Localize()
        {
            promptTextView.Text = Domain.Resource.DrinkSummaryPrompt;
            contaminantTimeDescriptionTextView.Text = Domain.Resource.ContaminationTime;
            notesDescriptionTextView.Text = Domain.Resource.Notes;
        }

        /// <summary>
        /// Called by the picker when the user confirms; the dialog is dismissed here before the
        /// view model is updated.
        /// </summary>
        public void OnTimeSet(RadialPickerLayout picker, int hours, int minutes, int seconds)
        {
            this._timePickerDialog.Dismiss();
            // Only the time of day comes from the picker and the date is always today, so picking
            // 9:30 gives today at 09:30.
            ViewModel.ContaminationEventTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hours, minutes, seconds);
        }

        private void ShowTimePickerDialog()
        {
            // CalendarField.Hour is Java's 12-hour field, so at 14:05 it yields 2; SetStartTime
            // below sets the 24-hour value from DateTime.Now.
            var calendar = Calendar.Instance;

            // The existing dialog is reinitialized with this fragment as listener, so only one
            // instance is kept.
            if (_timePickerDialog == null)
                _timePickerDialog = TimePickerDialog.NewInstance(this, calendar.Get(CalendarField.Hour), calendar.Get(CalendarField.Minute), calendar.Get(CalendarField.Second), false);
            else
                _timePickerDialog.Initialize(this, calendar.Get(CalendarField.Hour), calendar.Get(CalendarField.Minute), calendar.Get(CalendarField.Second), false);

            // Both the start and the maximum are now, so the picker opens at the current time and
            // cannot go past it.
            this._timePickerDialog.SetStartTime(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);            
            this._timePickerDialog.SetMaxTime(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            // Seconds are hidden, so the user picks only hours and minutes.
            this._timePickerDialog.EnableSeconds(false);
            // A hard cast: if the hosting activity is not an AppCompatActivity, this throws
            // InvalidCastException.
            AppCompatActivity activity = (AppCompatActivity)Activity;
            this._timePickerDialog.Show(activity.FragmentManager, "TimePickerDialog");
        }
    }
}
