/*
 * Base fragment for LROM screens. It inflates the subclass's layout, fills [InjectView] members
 * with Cheeseknife and wires the shared continue button to the view model.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain.ViewModels;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;

using Mobile.Shared.Domain.ViewModels;

namespace Droid.App.Activities.LROM
{
	public abstract class LROMBaseFragment<T> : BaseFragment where T: LROMBaseVM
	{
		protected abstract int LayoutId { get;  }
		
		[InjectView(Resource.Id.continue_button)]
		protected Button ContinueButton { get; set; }

		/// <summary>
		/// Casts the base view model to T; a view model of another type reads as null.
		/// </summary>
		public new T ViewModel
		{
			get => base.ViewModel as T;
			set => base.ViewModel = value;
		}

		protected override void SetupEventHandlers()
		{
			base.SetupEventHandlers();
            // Every tap hands control to the view model's OnContinueAsync; which screen follows is
            // decided there.
            ContinueButton.OnClick(this, (s, e) => ViewModel.OnContinueAsync());
		}

		protected override View SetupUI(LayoutInflater inflater)
		{
			// Create a view and attach the instance as the target for annotations.
			var view = inflater.Inflate(LayoutId, null);
			// Injection must happen before subclasses touch injected views, which is why they call
			// base.SetupUI first.
			Cheeseknife.Inject(this, view);
            return view; 
		}

	}
}
