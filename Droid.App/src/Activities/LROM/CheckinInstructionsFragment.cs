/*
 * Shows a title, a summary and three instruction cards for check-in. It waits on CanStart before
 * the continue button is enabled. Card children are not injected: SetupUI looks them up inside
 * each card, because all three cards reuse the same child ids. SetupUI also sets the static text
 * and icons. SetupBindings drives the button, the spinner and, for one view-model type only, the
 * battery header.
 */
using System.Linq.Expressions;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain;
using Domain.Enums;
using Domain.ViewModels.LROM;
using Droid.App.Helpers;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Domain.ViewModels;

namespace Droid.App.Activities.LROM
{
	public class CheckinInstructionsFragment : TestWindowTimerBaseFragment<CheckInInstructionsVM>
	{
		protected override int LayoutId{ get; } = Resource.Layout.fragment_checkin_instructions;

		/// <summary>
		/// These nine card children are assigned in SetupUI rather than by injection, so they are
		/// null until SetupUI has run.
		/// </summary>
		private TextView StepOneHeaderTextView { get; set; }

		private TextView StepTwoHeaderTextView { get; set; }
		private TextView StepThreeHeaderTextView { get; set; }
		private ImageView StepOneIcon { get; set; }
		private ImageView StepTwoIcon { get; set; }
		private ImageView StepThreeIcon { get; set; }
		private TextView StepOneInstructionsTextView { get; set; }
		private TextView StepTwoInstructionsTextView { get; set; }
		private TextView StepThreeInstructionsTextView { get; set; }

		[InjectView(Resource.Id.title_text_view)]
		private TextView TitleTextView { get; set; }
		[InjectView(Resource.Id.summary_text_view)]
		private TextView SummaryTextView { get; set; }

		[InjectView(2131362369)]
		private View InstructionOneCard { get; set; }
		[InjectView(2131362375)]
		private View InstructionTwoCard { get; set; }
		[InjectView(2131362373)]
		private View InstructionThreeCard { get; set; }
		[InjectView(Resource.Id.loadingProgressBar)]
		private ProgressBar LoadingProgressBar { get; set; }
		[InjectView(Resource.Id.device_battery_header)]
		private RelativeLayout deviceBatteryHeader { get; set; }
		[InjectView(Resource.Id.batteryImageView)]
		private ImageView batteryImageView { get; set; }


		/// <summary>
		/// Exposes the view model already typed as CheckInInstructionsVM by reading and writing the
		/// base property.
		/// </summary>
		public new CheckInInstructionsVM ViewModel
		{
			get => base.ViewModel;
			set => base.ViewModel = value;
		}

		protected override void SetupBindings()
		{
			base.SetupBindings();
			// While CanStart is false the button is disabled and the spinner visible. Both views
			// are invalidated so the new state is redrawn.
			SetBinding(() => ViewModel.CanStart, () =>
			{
				ContinueButton.Text = ViewModel.CanStartTitle;
				ContinueButton.Enabled = ViewModel.CanStart;
				ContinueButton.SetBackgroundColor(ViewModel.CanStartButtonColor.ToDroidColor());
				LoadingProgressBar.Visibility = ViewModel.CanStart ? ViewStates.Gone : ViewStates.Visible;
				ContinueButton.Invalidate();
				LoadingProgressBar.Invalidate();
			});
			// The battery binding is only registered when the view model is a
			// BrACCheckInInstructionsVM; for any other type the header stays hidden as set in
			// SetupUI.
			if (ViewModel is BrACCheckInInstructionsVM) {
				SetBinding (() => ViewModel.BatteryLevel, () => {
					// A level of NA leaves the header hidden; any other level shows it with the
					// matching battery image.
					if (ViewModel.BatteryLevel != DeviceBatteryLevel.NA) {
						deviceBatteryHeader.Visibility = ViewStates.Visible;
						batteryImageView.SetImageResource (BatteryLevelImagePicker.GetBatteryImageResource (ViewModel.BatteryLevel));
					}
				});
            }
		}

		protected override View SetupUI(LayoutInflater inflater)
		{
			var baseView = base.SetupUI(inflater);
			// Each lookup is scoped to its card so the shared child ids resolve to that card's own
			// icon, header and text.
			StepOneIcon = InstructionOneCard.FindViewById<ImageView>(Resource.Id.iconView);
			StepOneHeaderTextView = InstructionOneCard.FindViewById<TextView>(2131362374);
			StepOneInstructionsTextView = InstructionOneCard.FindViewById<TextView>(2131362371);

			StepTwoIcon = InstructionTwoCard.FindViewById<ImageView>(Resource.Id.iconView);
			StepTwoHeaderTextView = InstructionTwoCard.FindViewById<TextView>(2131362374);
			StepTwoInstructionsTextView = InstructionTwoCard.FindViewById<TextView>(2131362371);

			StepThreeIcon = InstructionThreeCard.FindViewById<ImageView>(Resource.Id.iconView);
			StepThreeHeaderTextView = InstructionThreeCard.FindViewById<TextView>(2131362374);
			StepThreeInstructionsTextView = InstructionThreeCard.FindViewById<TextView>(2131362371);

			
			StepOneIcon.SetImageResource(2131231296);
			StepTwoIcon.SetImageResource(2131231298);
			StepThreeIcon.SetImageResource(2131231297);
			TitleTextView.Text = ViewModel.Title;
            SummaryTextView.Text = ViewModel.Summary;            
			StepOneHeaderTextView.Text = ViewModel.StepOneTitle;
			StepOneInstructionsTextView.Text = ViewModel.StepOneInstructions;
			StepTwoHeaderTextView.Text = ViewModel.StepTwoTitle;
			StepTwoInstructionsTextView.Text = ViewModel.StepTwoInstructions;
			StepThreeHeaderTextView.Text = ViewModel.StepThreeTitle;
			StepThreeInstructionsTextView.Text = ViewModel.StepThreeInstructions;
			// Starts hidden so only the battery binding can reveal it.
			deviceBatteryHeader.Visibility = ViewStates.Gone;	
			return baseView;
		}
	}
}
