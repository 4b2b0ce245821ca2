/*
 * Base activity for the LROM test screens. It hides the action bar on first creation and lets the
 * back button work only for optional tests.
 */
using Android.OS;
using Droid.VelsaVio.Activities;
using Droid.VelsaVio.Fragments;
using Domain.ViewModels;

namespace Droid.App.Activities.LROM
{
	public abstract class LROMBaseActivity<TFragment, TViewModel> : BaseToolbarActivity<TFragment, TViewModel>
		where TFragment : BaseFragment
		where TViewModel : LROMBaseVM
	{
		/// <summary>
		/// Same view model as the base, cast to LROMBaseVM, or null if it is another type.
		/// </summary>
		protected LROMBaseVM LromViewModel => ViewModel as LROMBaseVM;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			// On recreation from saved state it returns early, so the action bar is hidden only on
			// a fresh start.
			if (savedInstanceState != null)
			{
				return;
			}
			SupportActionBar.Hide();
		}

		public override void OnBackPressed()
		{
			// For a test that is not optional the back press is swallowed and the user stays on
			// the screen.
			if (LromViewModel.IsOptionalTest)
			{
				base.OnBackPressed();
			}
		}
	}
}
