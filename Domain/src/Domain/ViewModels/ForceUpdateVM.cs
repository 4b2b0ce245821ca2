/*
 * Forced-update screen that opens the app store and sends the user to the update screen when
 * UpdateRequired switches on.
 */
using Domain;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.IoC;

namespace Domain.ViewModels
{
    public class ForceUpdateVM : ScreenViewModelBase
    {
		private bool _updateRequired;
		public bool UpdateRequired
		{
			get => _updateRequired;
			set
			{
				// Navigates only on a false-to-true change, so setting true twice opens the update
				// screen once; setting false re-arms it.
				if (value && !_updateRequired)
				{
					_navigationService.NavigateTo(ViewModelLocator.AppUpdate);
				}

				_updateRequired = value;
			}
		}

        public ForceUpdateVM()
        {
        }

        public void OpenAppStore()
        {
            _deviceService.OpenDevAppStore();
        }
    }
}
