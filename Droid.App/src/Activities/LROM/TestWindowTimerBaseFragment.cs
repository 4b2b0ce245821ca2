/*
 * Adds a test-window timer header to LROM fragments. The fragment reuses the hosting activity's
 * view model, keeps it as a TestTimerVM, and binds the remaining time, the window status colour
 * and the visibility of the cancel button. The header's children are injected into a nested
 * holder, built in SetupUI once the base has injected the header itself. The bindings and the
 * cancel handler then read that holder.
 */
using System.Linq.Expressions;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain.ViewModels.LROM;
using Droid.VelsaVio.Activities;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Helpers;
using Domain.ViewModels;

namespace Droid.App.Activities.LROM
{

	public abstract class TestWindowTimerBaseFragment<T> : LROMBaseFragment<T>
		where T : TestTimerVM
	{
		[InjectView(2131362899)]
		protected View TimerHeaderView { get; set; }
		private TimerHeaderViewHolder TimerHeaderSubViewsHolder { get; set; }

		/// <summary>
		/// Holds the same instance returned from CreateViewModel, cast to TestTimerVM; it is null
		/// if the activity's view model is not one.
		/// </summary>
		protected TestTimerVM TestTimerViewModel { get; set; }

		public override void OnPause()
		{
			base.OnPause();
			// The timer view model is deinitialized on every pause.
			TestTimerViewModel?.Deinitialize();
		}

		protected override ScreenViewModelBase CreateViewModel()
		{
			// Reuses the activity's view model instead of creating one, so activity and fragment
			// act on the same instance.
			var vm = (Activity as BaseActivity).ViewModel;
			TestTimerViewModel = vm as TestTimerVM;
			return vm;
		}

		protected override void SetupBindings()
		{
			base.SetupBindings();
			SetBinding(() => TestTimerViewModel.RemainingTime, () =>
			{
				TimerHeaderSubViewsHolder.TimeRemainingTextView.Text = TestTimerViewModel.RemainingTime;
			});
			SetBinding(() => TestTimerViewModel.WindowStatus, () =>
			{
				TimerHeaderView.Background = GetTestWindowBackground(TestTimerViewModel.WindowStatus);
			});
			SetBinding(() => TestTimerViewModel.IsOptionalTest, () =>
			{
                // Invisible rather than Gone keeps the header layout the same whether or not the
                // cancel button shows.
                TimerHeaderSubViewsHolder.BackButton.Visibility = TestTimerViewModel.IsOptionalTest ? ViewStates.Visible : ViewStates.Invisible;
			});


		}

		/// <summary>
		/// Normal maps to the green background and Expired to the red one; every other status falls
		/// to the orange one.
		/// </summary>
		private Drawable GetTestWindowBackground(TestWindowTimerStatus status)
		{
			switch (status)
			{
				case TestWindowTimerStatus.Normal:
					return Context.GetDrawable(Resource.Drawable.lrom_timer_header_green_background);
				case TestWindowTimerStatus.Expired:
					return Context.GetDrawable(Resource.Drawable.lrom_timer_header_red_background);
				default:
					return Context.GetDrawable(Resource.Drawable.lrom_timer_header_orange_background);
			}
		}

		protected override void SetupEventHandlers()
		{
			base.SetupEventHandlers();
			// Cancel is offered only for optional tests because the button is hidden otherwise.
			TimerHeaderSubViewsHolder.BackButton.OnClick(this, (s, e) => { TestTimerViewModel.Cancel(); });
		}

		protected override View SetupUI(LayoutInflater inflater)
		{
			View fragment_view = base.SetupUI(inflater);
			// Must follow base.SetupUI, because TimerHeaderView is only set by the base injection.
			TimerHeaderSubViewsHolder = new TimerHeaderViewHolder(TimerHeaderView);

			TimerHeaderSubViewsHolder.BackButton.Text = Domain.Resource.Cancel.UppercaseFirstCharacter();
			TimerHeaderSubViewsHolder.BackButton.SetTextColor(Theme.ERROR_COLOR.ToDroidColor());

			return fragment_view;
		}

		/// <summary>
		/// Injects the back button and time label from within the header view, keeping them apart
		/// from the fragment's own injected views.
		/// </summary>
		private class TimerHeaderViewHolder
		{
			internal View View { get; private set; }

			[InjectView(Resource.Id.back_button)]
			internal Button BackButton { get; private set; }
			[InjectView(Resource.Id.time_remaining_text_view)]
			internal TextView TimeRemainingTextView { get; private set; }

			internal TimerHeaderViewHolder(View view)
			{
				View = view;
				Cheeseknife.Inject(this, view);
			}
		}
	}
}
