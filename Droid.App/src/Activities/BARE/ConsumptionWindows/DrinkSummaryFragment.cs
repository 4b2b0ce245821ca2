/*
 * Shows a summary of the drink being logged and lets the user set its time, add notes, log it or
 * cancel. SetupUI inflates the layout, injects the annotated views and fills the fixed labels.
 * SetupBindings then reacts to the view model: when Request arrives, the type, strength and volume
 * rows are filled from its enum codes and the time row shows the current clock time. Later
 * DrinkTime and Notes changes rewrite their own rows. Tapping the time row opens a picker whose
 * choice comes back through OnTimeSet into ViewModel.DrinkTime, which the binding then displays;
 * the other taps go straight to view model commands.
 */
using System;
using Com.Lilarcor.Cheeseknife;
using Com.Wdullaer.Materialdatetimepicker.Time;
using Domain;
using Domain.ViewModels.BARE.ConsumptionWindows;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Infrastructure.Enums.BARE;
using Java.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;

namespace Droid.App.Activities.BARE.ConsumptionWindows
{
    /// <summary>
    /// Implements the picker's time-set callback so the fragment itself receives the chosen time in
    /// OnTimeSet.
    /// </summary>
    public class DrinkSummaryFragment : BaseFragment, TimePickerDialog.IOnTimeSetListener
    {
        ViewGroup _view;
        /// <summary>
        /// Created on the first tap of the time row and reused on later taps; OnTimeSet dismisses
        /// it through this field.
        /// </summary>
        TimePickerDialog _timePickerDialog;

        /// <summary>
        /// Fields marked InjectView are filled by Cheeseknife.Inject in SetupUI from the matching
        /// layout ids, so they can be used only after SetupUI has run.
        /// </summary>
        [InjectView(Resource.Id.prompt_text_view)]
        readonly TextView promptTextView;

        #region DRINK_TYPES
        [InjectView(Resource.Id.drinkTypeImageView)]
        readonly ImageView drinkTypeImageView;

        [InjectView(Resource.Id.drinkTypeTextView)]
        readonly TextView drinkTypeTextView;

        [InjectView(Resource.Id.drinkTypeDescriptionTextView)]
        readonly TextView drinkTypeDescriptionTextView;
        #endregion

        #region DRINK_INTENSITY
        /// <summary>
        /// Hidden entirely for wine, because no strength is shown for that type.
        /// </summary>
        [InjectView(Resource.Id.drinkIntensityLayout)]
        readonly LinearLayout drinkIntensityLayout;

        [InjectView(Resource.Id.drinkIntensityImageView)]
        readonly ImageView drinkIntensityImageView;

        [InjectView(Resource.Id.drinkIntensityTextView)]
        readonly TextView drinkIntensityTextView;

        [InjectView(Resource.Id.drinkIntensityDescriptionTextView)]
        readonly TextView drinkIntensityDescriptionTextView;
        #endregion

        #region DRINK_AMOUNT
        /// <summary>
        /// Shown only for beer; ConfigureDrinkVolumeView hides it for every other drink type.
        /// </summary>
        [InjectView(Resource.Id.drinkAmountLayout)]
        readonly LinearLayout drinkAmountLayout;

        [InjectView(Resource.Id.drinkAmountImageView)]
        readonly ImageView drinkAmountImageView;

        [InjectView(Resource.Id.drinkAmountTextView)]
        readonly TextView drinkAmountTextView;

        [InjectView(Resource.Id.drinkAmountDescriptionTextView)]
        readonly TextView drinkAmountDescriptionTextView;
        #endregion

        #region DRINK_TIME
        [InjectView(Resource.Id.drinkTimeLayout)]
        readonly LinearLayout drinkTimeLayout;

        [InjectView(Resource.Id.drinkTimeTextView)]
        readonly TextView drinkTimeTextView;

        [InjectView(Resource.Id.drinkTimeDescriptionTextView)]
        readonly TextView drinkTimeDescriptionTextView;
        #endregion

        #region NOTES
        [InjectView(Resource.Id.notesLayout)]
        readonly LinearLayout notesLayout;

        [InjectView(Resource.Id.notesDescriptionTextView)]
        readonly TextView notesDescriptionTextView;

        [InjectView(Resource.Id.notesTextView)]
        readonly TextView notesTextView;
        #endregion

        [InjectView(Resource.Id.logDrinkButton)]
        readonly Button logDrinkButton;

        [InjectView(Resource.Id.cancelButton)]
        readonly Button cancelButton;

        /// <summary>
        /// Narrows the base view model to the summary type; the getter yields null if the base
        /// holds any other type, so the bindings below depend on the right view model being
        /// assigned.
        /// </summary>
        public new ConsumptionEventSummaryVM ViewModel
        {
            get { return base.ViewModel as ConsumptionEventSummaryVM; }
            set { base.ViewModel = value; }
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_bare_drink_summary, null);
            // Injection must come before Localize, which writes into the injected text views.
            Cheeseknife.Inject(this, _view);

            Localize();

            return _view;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            // Runs when Request changes; a null Request leaves every row as it is. The time row
            // shows the current clock time here, whatever DrinkTime holds, so the shown time stays
            // the moment the request arrived until the user picks one.
            SetBinding(() => ViewModel.Request, () =>
            {
                if (ViewModel.Request != null)
                {
                    ConfigureDrinkTypeView();
                    ConfigureDrinkStrengthView();
                    ConfigureDrinkVolumeView();
                    drinkTimeTextView.Text = DateTime.Now.ToShortTimeString();
                }
            });

            SetBinding(() => ViewModel.DrinkTime, () => {
                // ToShortTimeString follows the current culture, so 21:05 may appear as 9:05 PM.
                drinkTimeTextView.Text = ViewModel.DrinkTime.ToShortTimeString();
            });

            SetBinding(() => ViewModel.Notes, () =>
            {
                // Blank or whitespace-only notes show the tap-to-add prompt instead, so the row
                // never appears empty.
                if (String.IsNullOrWhiteSpace(ViewModel.Notes))
                    notesTextView.Text = Domain.Resource.TapToAddNotes;
                else
                    notesTextView.Text = ViewModel.Notes;
            });
        }

        /// <summary>
        /// Maps the request's numeric drink type to an icon, title and description. A value that
        /// matches none of the four cases leaves the views as inflated.
        /// </summary>
        private void ConfigureDrinkTypeView()
        {
            switch ((DrinkTypes?)ViewModel.Request.DrinkType)
            {
                case DrinkTypes.Beer:
                    drinkTypeImageView.SetImageResource(Resource.Drawable.beer);
                    drinkTypeTextView.Text = Domain.Resource.Beer;
                    drinkTypeDescriptionTextView.Text = Domain.Resource.BeerDescription;
                    break;

                case DrinkTypes.Wine:
                    drinkTypeImageView.SetImageResource(Resource.Drawable.wine);
                    drinkTypeTextView.Text = Domain.Resource.Wine;
                    drinkTypeDescriptionTextView.Text = Domain.Resource.WineDescription;
                    break;

                case DrinkTypes.Cocktail:
                    drinkTypeImageView.SetImageResource(Resource.Drawable.martini);
                    drinkTypeTextView.Text = Domain.Resource.Cocktail;
                    drinkTypeDescriptionTextView.Text = Domain.Resource.CocktailDescription;
                    break;

                case DrinkTypes.HardLiquor:
                    drinkTypeImageView.SetImageResource(Resource.Drawable.hard_liquor);
                    drinkTypeTextView.Text = Domain.Resource.HardLiquor;
                    drinkTypeDescriptionTextView.Text = Domain.Resource.HardLiquorDescription;
                    break;
            }
        }

        /// <summary>
        /// Strength is shown differently per drink type: beer uses ABV levels with a description,
        /// cocktails and hard liquor use single or double pours without a description, and wine
        /// hides the whole strength row. Example: a Cocktail request with strength Double shows the
        /// 3oz image and the Double label, and the description view is gone.
        /// </summary>
        private void ConfigureDrinkStrengthView()
        {
            switch ((DrinkTypes?)ViewModel.Request.DrinkType)
            {
                case DrinkTypes.Beer:
                    // Only the three ABV values are handled for beer; a Single or Double strength
                    // matches nothing here and leaves the row as inflated.
                    switch ((DrinkStrength)ViewModel.Request.DrinkStrength)
                    {
                        case DrinkStrength.LowABV:
                            drinkIntensityImageView.SetImageResource(Resource.Drawable.low_abv);
                            drinkIntensityTextView.Text = Domain.Resource.LowABV;
                            drinkIntensityDescriptionTextView.Text = Domain.Resource.LowABVDescription;
                            break;

                        case DrinkStrength.MediumABV:
                            drinkIntensityImageView.SetImageResource(Resource.Drawable.medium_abv);
                            drinkIntensityTextView.Text = Domain.Resource.MediumABV;
                            drinkIntensityDescriptionTextView.Text = Domain.Resource.MediumABVDescription;
                            break;

                        case DrinkStrength.HighABV:
                            drinkIntensityImageView.SetImageResource(Resource.Drawable.high_abv);
                            drinkIntensityTextView.Text = Domain.Resource.HighABV;
                            drinkIntensityDescriptionTextView.Text = Domain.Resource.HighABVDescription;
                            break;
                    }
                    break;

                case DrinkTypes.Wine:
                    // Gone rather than Invisible, so the row takes no space and the rows below
                    // move up.
                    drinkIntensityLayout.Visibility = ViewStates.Gone;
                    break;

                case DrinkTypes.Cocktail:
                    // Hidden before the inner switch, so the description stays hidden even when
                    // the strength is neither Single nor Double.
                    drinkIntensityDescriptionTextView.Visibility = ViewStates.Gone;

                    switch ((DrinkStrength)ViewModel.Request.DrinkStrength)
                    {
                        case DrinkStrength.Single:
                            drinkIntensityImageView.SetImageResource(Resource.Drawable._1_5oz);
                            drinkIntensityTextView.Text = Domain.Resource.Single;
                            break;

                        case DrinkStrength.Double:
                            drinkIntensityImageView.SetImageResource(Resource.Drawable._3oz);
                            drinkIntensityTextView.Text = Domain.Resource.Double;
                            break;
                    }
                    break;

                case DrinkTypes.HardLiquor:
                    // Same handling as cocktails, but with the hard-liquor glass images.
                    drinkIntensityDescriptionTextView.Visibility = ViewStates.Gone;

                    switch ((DrinkStrength)ViewModel.Request.DrinkStrength)
                    {
                        case DrinkStrength.Single:
                            drinkIntensityImageView.SetImageResource(Resource.Drawable._1_5oz_hard_liquor);
                            drinkIntensityTextView.Text = Domain.Resource.Single;
                            break;
                        case DrinkStrength.Double:
                            drinkIntensityImageView.SetImageResource(Resource.Drawable._3oz_hard_liquor);
                            drinkIntensityTextView.Text = Domain.Resource.Double;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Only beer has a volume choice; for every other type the amount row is removed from the
        /// layout.
        /// </summary>
        private void ConfigureDrinkVolumeView()
        {
            if ((DrinkTypes?)ViewModel.Request.DrinkType == DrinkTypes.Beer)
            {
                switch ((DrinkVolume)ViewModel.Request.DrinkVolume)
                {
                    case DrinkVolume.TWELVE_OUNCES_OR_LESS:
                        drinkAmountImageView.SetImageResource(Resource.Drawable.beer_12oz_or_less);
                        drinkAmountTextView.Text = Domain.Resource.TwelveozOrLess;
                        drinkAmountDescriptionTextView.Text = Domain.Resource.TwelveozOrLessDescription;
                        break;

                    case DrinkVolume.GREATER_THAN_TWELVE_OUNCES:
                        drinkAmountImageView.SetImageResource(Resource.Drawable.beer_12oz_or_more);
                        drinkAmountTextView.Text = Domain.Resource.MoreThanTwelveoz;
                        drinkAmountDescriptionTextView.Text = Domain.Resource.MoreThanTwelveozDescription;
                        break;
                }
            }
            else
            {
                drinkAmountLayout.Visibility = ViewStates.Gone;
            }

        }

        /// <summary>
        /// Each tap goes to the view model except the time row. That one stays in the fragment
        /// because the picker needs the fragment as its listener and the activity's fragment
        /// manager to show itself.
        /// </summary>
        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            cancelButton.OnClick(this, (s, e) => ViewModel.Cancel());
            notesLayout.OnClick(this, (s, e) => ViewModel.EditNote());
            drinkTimeLayout.OnClick(this, (s, e) => ShowTimePickerDialog());            
            logDrinkButton.OnClick(this, (s, e) => ViewModel.LogDrink());
        }

        /// <summary>
        /// Fills only the fixed labels; the texts for each drink come from the Request binding.
        /// </summary>
        private void Localize()
        {
            promptTextView.Text = Domain.Resource.DrinkSummaryPrompt;
            drinkTimeDescriptionTextView.Text = Domain.Resource.DrinkTime;
            notesDescriptionTextView.Text = Domain.Resource.Notes;
        }

        /// <summary>
        /// Combines the picked hours, minutes and seconds with today's date, read when the callback
        /// runs. Example: picking 19:45 stores today's date at 19:45. Setting DrinkTime triggers
        /// its binding, which rewrites the time row.
        /// </summary>
        public void OnTimeSet(RadialPickerLayout picker, int hours, int minutes, int seconds)
        {
            _timePickerDialog.Dismiss();

            ViewModel.DrinkTime = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, hours, minutes, seconds);
        }

        /// <summary>
        /// Keeps one dialog for all taps: the first call creates it, later calls re-initialize it
        /// with the current time, and then the allowed range is set before it is shown.
        /// </summary>
        void ShowTimePickerDialog()
        {
            // Calendar.Instance gives the device's current time in the default zone; its fields
            // seed the dialog's initial selection.
            var calendar = Calendar.Instance;

            if (_timePickerDialog == null)
            {
                // The last argument turns 24-hour mode off, so the picker shows an AM/PM choice.
                _timePickerDialog = TimePickerDialog.NewInstance(this, calendar.Get(CalendarField.Hour), calendar.Get(CalendarField.Minute), calendar.Get(CalendarField.Second), false);
            }

            else
            {
                _timePickerDialog.Initialize(this, calendar.Get(CalendarField.Hour), calendar.Get(CalendarField.Minute), calendar.Get(CalendarField.Second), false);
            }
            
            // Allowed range: from the start of the current window (or midnight, if the window
            // began on an earlier day) up to now, so a future time can't be chosen. Example: a
            // window starting at 18:30 opened at 21:05 allows 18:30 through 21:05.
            _timePickerDialog.SetStartTime(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            // This compares dates, not times. A window that began at 23:00 yesterday, opened at
            // 01:10, would otherwise get a minimum of 23:00 above the 01:10 maximum, so midnight
            // is used instead.
            if (ViewModel.CurrentWindowStartTime.Date < DateTime.Now.Date)
                _timePickerDialog.SetMinTime(0, 0, 0);
            else
                _timePickerDialog.SetMinTime(ViewModel.CurrentWindowStartTime.Hour, ViewModel.CurrentWindowStartTime.Minute, ViewModel.CurrentWindowStartTime.Second);
            _timePickerDialog.SetMaxTime(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            // Seconds are hidden from the user, but the minimum and maximum above still include
            // them.
            _timePickerDialog.EnableSeconds(false);
            
            // The cast requires the host to be an AppCompatActivity; the dialog is shown through
            // its fragment manager under a fixed tag.
            var activity = (AppCompatActivity)Activity;
            _timePickerDialog.Show(activity.FragmentManager, "TimePickerDialog");
        }
    }
}
