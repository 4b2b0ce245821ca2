/*
 * Shows the result screen after a check-in, using the view model that belongs to the hosting
 * activity. SetupUI finds the text and image views inside the time, date and BrAC result cards and
 * sets up the continue button. SetupBindings then fills in time and date and binds
 * SendResultsCompleted and TestCompleted. SetupBindings uses the card views that SetupUI looks up,
 * so it must run after it. When sending finishes without an error, the covering view is removed
 * and the continue button appears. After that the header, subtitle, result icon and, for BrAC
 * tests only, the BrAC reading are filled in.
 */
using System.Linq.Expressions;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using Com.Lilarcor.Cheeseknife;
using Domain.ViewModels.LROM;
using Droid.VelsaVio.Activities;
using Droid.VelsaVio.Helpers;
using Mobile.Shared.Domain.ViewModels;

namespace Droid.App.Activities.LROM
{
    public class CheckInCompleteFragment : LROMBaseFragment<CheckInCompleteVM>
    {
        protected override int LayoutId => Resource.Layout.fragment_check_in_complete;


        [InjectView(Resource.Id.hide_view)]
        private View HideView { get; set; }

        [InjectView(Resource.Id.completeTitleTextView)]
        private TextView ResultsHeaderTextView { get; set; }

        [InjectView(Resource.Id.completeSubtitleTextView)]
        private TextView ResultsSubtitleTextView { get; set; }

        [InjectView(Resource.Id.completeImageView)]
        private ImageView ResultsCompleteImageView { get; set; }

        /// <summary>
        /// These card children have no InjectView attribute; they stay null until SetupUI looks
        /// them up inside their card views.
        /// </summary>
        private TextView CompletedTimeTextView { get; set; }

        private TextView CompletedDateTextView { get; set; }

        private TextView BracResultTextView { get; set; }

        private ImageView CompletedTimeImageView { get; set; }

        private ImageView CompletedDateImageView { get; set; }

        private ImageView BracResultImageView { get; set; }

        [InjectView(Resource.Id.completedTimeView)]
        private View CompletedTimeCard { get; set; }


        [InjectView(Resource.Id.dateCompletedView)]
        private View CompletedDateView { get; set; }

        [InjectView(Resource.Id.bracResultsView)]
        private View BracResultsView { get; set; }

        /// <summary>
        /// Reuses the view model of the hosting activity, so this fragment and its activity share
        /// the instance built by the factory.
        /// </summary>
        protected override ScreenViewModelBase CreateViewModel()
        {
            var vm = (Activity as BaseActivity).ViewModel;
            return vm;
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            var result = base.SetupUI(inflater);
            ContinueButton.Text = ViewModel.ContinueButtonTitle;
            ContinueButton.Enabled = ViewModel.ContinueButtonEnabled;
            // Each card uses the same child ids (cardDataTextView, cardImageView), so each lookup
            // is scoped to its own card view rather than to the whole layout.
            CompletedTimeTextView = CompletedTimeCard.FindViewById<TextView>(Resource.Id.cardDataTextView);
            CompletedDateTextView = CompletedDateView.FindViewById<TextView>(Resource.Id.cardDataTextView);
            CompletedDateImageView = CompletedDateView.FindViewById<ImageView>(Resource.Id.cardImageView);
            CompletedTimeImageView = CompletedTimeCard.FindViewById<ImageView>(Resource.Id.cardImageView);
            BracResultImageView = BracResultsView.FindViewById<ImageView>(Resource.Id.cardImageView);
            BracResultTextView = BracResultsView.FindViewById<TextView>(Resource.Id.cardDataTextView);

            // Only the time and BrAC cards get the header card background here; the date card
            // keeps the background from its layout.
            CompletedTimeCard.Background = ContextCompat.GetDrawable(Context, Resource.Color.header_card_background);
            BracResultsView.Background = ContextCompat.GetDrawable(Context, Resource.Color.header_card_background);
            return result;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();
            // Time, date and their icons are set once when bindings are set up; later changes to
            // Time or Date in the view model do not refresh these views.
            CompletedTimeTextView.Text = ViewModel.Time;
            CompletedDateTextView.Text = ViewModel.Date;
            CompletedDateImageView.SetImageDrawable(Context.GetDrawable(Resource.Drawable.calendar));
            CompletedTimeImageView.SetImageDrawable(Context.GetDrawable(Resource.Drawable.ic_dot));


            // The casts pick the SetBinding overload that takes an expression and an Action, so
            // the method group OnSendResultsCompleted can be passed as the handler.
            SetBinding((Expression<System.Func<bool>>)(() => ViewModel.SendResultsCompleted), new System.Action(OnSendResultsCompleted));

            // When the test completes, only the button's enabled state and colour are refreshed;
            // its text and visibility are left to OnSendResultsCompleted.
            SetBinding(() => ViewModel.TestCompleted, () =>
            {
                ContinueButton.Enabled = ViewModel.ContinueButtonEnabled;
                ContinueButton.SetBackgroundColor(ViewModel.ContinueButtonColor.ToDroidColor());
            });
        }

        private void OnSendResultsCompleted()
        {
            // HideView and the continue button toggle in opposite ways. Example: if sending
            // completed and no error occurred, HideView is Gone and the button is Visible. If
            // sending has not completed or an error occurred, HideView stays Visible and the
            // button is Gone.
            HideView.Visibility = ViewModel.SendResultsCompleted && !ViewModel.ErrorOccurred? ViewStates.Gone : ViewStates.Visible;
            ContinueButton.Visibility =ViewModel.SendResultsCompleted && !ViewModel.ErrorOccurred? ViewStates.Visible : ViewStates.Gone;
            ContinueButton.Text = ViewModel.ContinueButtonTitle;
            ContinueButton.Enabled = ViewModel.ContinueButtonEnabled;
            ContinueButton.SetBackgroundColor(ViewModel.ContinueButtonColor.ToDroidColor());
            ResultsHeaderTextView.Text = ViewModel.IsBracTest? Domain.Resource.BrAComplete :Domain.Resource.CheckInComplete;
            ResultsSubtitleTextView.Text = ViewModel.CheckInSubMessage;
            // Invisible rather than Gone keeps the space of the BrAC card in the layout when its
            // results are hidden.
            BracResultsView.Visibility = ViewModel.ShouldHideBrACResults ? ViewStates.Invisible : ViewStates.Visible;

           
            // When pass/fail must be hidden, the check icon is shown whatever PassedTest holds;
            // otherwise a failed test shows the error icon.
            if (ViewModel.ShouldHidePassFailResults)
            {
                ResultsCompleteImageView.SetImageDrawable(Context.GetDrawable(Resource.Drawable.complete_check_icon));
            }
            else
            {
                ResultsCompleteImageView.SetImageDrawable(ViewModel.PassedTest
                    ? Context.GetDrawable(Resource.Drawable.complete_check_icon)
                    : Context.GetDrawable(Resource.Drawable.error_icon));
            }

            if (ViewModel.IsBracTest)
            {
                BracResultImageView.SetImageDrawable(Context.GetDrawable(Resource.Drawable.signal_icon));
                // The as-cast gives null for a view model that is not a BrACCheckInCompleteVM, and
                // the card text is then set to null.
                BracResultTextView.Text = (ViewModel as BrACCheckInCompleteVM)?.BrACResults;
            }
        }
    }
}
