/*
 * Summarises a water event before it is logged: its type icon and name, its time and its notes,
 * all taken from the view model through bindings. Tapping the time row opens a time picker limited
 * to times no later than now, and the chosen time is written back to the view model for today's
 * date. Tapping the notes row, cancel or log hands control to the matching view model method.
 * SetupUI inflates and localises the views before bindings and handlers are attached.
 */
using System;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using AndroidX.Core.Content;
using AndroidX.Core.Content.Resources;
using AndroidX.Core.Graphics;
using Android.OS;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Com.Wdullaer.Materialdatetimepicker.Time;
using Domain;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Java.Util;
using Mobile.Shared.Domain.Resources;
using Shiny;
using Button = Android.Widget.Button;
using Domain.ViewModels.BARE;
using Infrastructure.Enums.BARE;
using AndroidX.AppCompat.App;
using Android.Views.Animations;
using AndroidX.RecyclerView.Widget;
using Android.Transitions;

namespace Droid.App.Activities.BARE.WaterEvents
{
    public class WaterEventSummaryFragment : BaseFragment, TimePickerDialog.IOnTimeSetListener
    {
        private ViewGroup _view;
        /// <summary>
        /// The picker dialog is kept after its first use and re-initialised on later taps instead
        /// of being created again.
        /// </summary>
        private TimePickerDialog _timePickerDialog;

        [InjectView(Resource.Id.waterEventFragmentPromptTextView)]
        private TextView promptTextView { get; set; }
        [InjectView(Resource.Id.waterEventFragmentWaterEventTypeImageView)]
        private ImageView waterEventTypeImageView { get; set; }
        [InjectView(Resource.Id.waterEventFragmentWaterEventTypeTextView)]
        private TextView waterEventTypeTextView { get; set; }
        [InjectView(Resource.Id.waterEventFragmentWaterEventTimeLinearLayout)]
        private LinearLayout waterEventTimeLayout { get; set; }
        [InjectView(Resource.Id.waterEventFragmentWaterEventTimeTextView)]
        private TextView waterEventTimeTextView { get; set; }
        [InjectView(Resource.Id.waterEventFragmentWaterEventTimeDescriptionTextView)]
        private TextView waterEventTimeDescriptionTextView { get; set; }
        [InjectView(Resource.Id.waterEventFragmentNotesLinearLayout)]
        private LinearLayout notesLayout { get; set; }
        [InjectView(Resource.Id.waterEventFragmentNotesDescriptionTextView)]
        private TextView notesDescriptionTextView { get; set; }
        [InjectView(Resource.Id.waterEventFragmentNotesTextView)]
        private TextView notesTextView { get; set; }
        [InjectView(Resource.Id.waterEventFragmentLogWaterEventButton)]
        private Button logWaterEventButton { get; set; }
        [InjectView(Resource.Id.waterEventFragmentCancelButton)]
        private Button cancelButton { get; set; }

        public WaterEventSummaryVM ViewModel { get => base.ViewModel as WaterEventSummaryVM; set => base.ViewModel = value; }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_bare_water_event_summary, null);
            Cheeseknife.Inject(this, _view);
            // Static labels are set once here; the values that change come from the bindings
            // below.
            Localize();
            return _view;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();
            SetBinding(() => ViewModel.WaterEventType, () =>
            {
                ConfigureDrinkTypeView();
            });
            SetBinding(() => ViewModel.WaterEventTypeDisplayName, () =>
            {
                waterEventTypeTextView.Text = ViewModel.WaterEventTypeDisplayName;
            });
            SetBinding(() => ViewModel.WaterEventTime, () =>
            {
                waterEventTimeTextView.Text = ViewModel.WaterEventTime.ToShortTimeString();
            });
            SetBinding(() => ViewModel.Notes, () =>
            {
                // Empty or whitespace-only notes show a tap-to-add prompt instead, so the row
                // never appears blank.
                if (string.IsNullOrWhiteSpace(ViewModel.Notes))
                    notesTextView.Text = Domain.Resource.TapToAddNotes;
                else
                    notesTextView.Text = ViewModel.Notes;
            });
        }

        /// <summary>
        /// Only Drink, Teeth and Flush have icons; any other value leaves the image view as it was.
        /// </summary>
        private void ConfigureDrinkTypeView()
        {
            switch (ViewModel.WaterEventType)
            {
                case WaterEventType.Drink:
                    waterEventTypeImageView.SetImageResource(Resource.Drawable.waterbottlespill);
                    break;
                case WaterEventType.Teeth:
                    waterEventTypeImageView.SetImageResource(Resource.Drawable.teethlarge);
                    break;
                case WaterEventType.Flush:
                    waterEventTypeImageView.SetImageResource(Resource.Drawable.waterdroplarge);
                    break;
            }
        }

        /// <summary>
        /// Each handler only forwards to the view model or opens the picker, so the fragment keeps
        /// no event state itself.
        /// </summary>
        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();
            cancelButton.OnClick(this, new EventHandler((sender, e) =>
            {
                ViewModel.Cancel();
            }));
            notesLayout.OnClick(this, new EventHandler((sender, e) =>
            {
                ViewModel.EditNote();

            }));
            waterEventTimeLayout.OnClick(this, new EventHandler((sender, e) =>
            {
                ShowTimePickerDialog();

            }));
            logWaterEventButton.OnClick(this, new EventHandler((sender, e) =>
            {
                ViewModel.LogWaterEvent();
            }));

        }

        private void Localize()
        {
            promptTextView.Text = Domain.Resource.WaterEventSummary;
            waterEventTimeDescriptionTextView.Text = Domain.Resource.WaterEventTime;
            notesDescriptionTextView.Text = Domain.Resource.Notes;
            logWaterEventButton.Text = Domain.Resource.LogWaterEvent;
        }

        /// <summary>
        /// The fragment itself is the picker's listener, so every time chosen in either the new or
        /// the re-initialised dialog arrives here.
        /// </summary>
        public void OnTimeSet(RadialPickerLayout picker, int hours, int minutes, int seconds)
        {
            // The dialog is closed before the value is stored; the WaterEventTime binding then
            // redraws the time label.
            _timePickerDialog.Dismiss();
            // Only the time comes from the picker, and the date is always today: picking 14:05
            // gives today at 14:05.
            ViewModel.WaterEventTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hours, minutes, seconds);
        }

        private void ShowTimePickerDialog()
        {
            var calendar = Calendar.Instance;

            // The trailing false asks the picker for 12-hour mode on both paths.
            if (_timePickerDialog == null)
            {
                _timePickerDialog = TimePickerDialog.NewInstance(this, calendar.Get(CalendarField.HourOfDay), calendar.Get(CalendarField.Minute), calendar.Get(CalendarField.Second), false);
            }
            else
            {
                _timePickerDialog.Initialize(this, calendar.Get(CalendarField.HourOfDay), calendar.Get(CalendarField.Minute), calendar.Get(CalendarField.Second), false);
            }

            // The picker opens on the current time, and the maximum of now keeps a later time
            // today from being chosen, so an event cannot be logged in the future.
            _timePickerDialog.SetStartTime(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            _timePickerDialog.SetMaxTime(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            // Seconds are hidden in the picker, although OnTimeSet still passes the seconds value
            // it receives into the DateTime.
            _timePickerDialog.EnableSeconds(false);

            // The host must be an AppCompatActivity or this cast throws; the dialog is shown
            // through its FragmentManager under a fixed tag.
            AppCompatActivity c = (AppCompatActivity)Activity;
            _timePickerDialog.Show(c.FragmentManager, "TimePickerDialog");
        }

    }
}
