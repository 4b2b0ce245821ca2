/*
 * Drives the forgot-password screen: validates an email field, sends a reset request through the
 * user service behind a progress indicator, and either returns to login with a success message or
 * shows an error alert.
 */
using Domain.Services;
using System;
using System.Threading.Tasks;
using Mobile.Shared.Domain.Services;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;

namespace Domain.ViewModels.Login
{
	public class ForgotPasswordVM: ScreenViewModelBase
	{
		private readonly UserService _userService;
		private static readonly System.Text.RegularExpressions.Regex EmailRegex = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z0-9]+([-+.'_][a-zA-Z0-9]+)*@\w+([-.][a-zA-Z0-9]+)*\.[a-zA-Z0-9]+([-.][a-zA-Z0-9]+)*$");

		/// <summary>
		/// Null or whitespace input fails, and the value is trimmed before matching, so surrounding
		/// spaces still pass.
		/// </summary>
		public Properties.ValidatedProperty<string, string> Email { get; } = new Properties.ValidatedProperty<string, string>(arg => !string.IsNullOrWhiteSpace(arg) && EmailRegex.IsMatch(arg.Trim()), string.Empty, "Not a valid Email.");

		public ForgotPasswordVM(UserService userService)
		{
			_userService = userService;
		}

		/// <summary>
		/// Uses the email argument as given, not the Email property. A failed response shows the
		/// error text for its code, any exception shows a generic alert, and the progress indicator
		/// is dismissed on every path.
		/// </summary>
		public async Task Submit(string email)
		{
			_hudService.Show("");
			try
			{
				ServiceResponse response = await _userService.ForgotPasswordAsync(email);
				if (response.Successful)
				{
					_navigationService.NavigateTo(ViewModelLocator.Login,
						new Models.LoginPageParams
						{
							Message = Models.LoginPageParams.LoginPageMessage.MakeSuccessMesage(string.Format(Resource.ForgotPasswordSuccessMessage, email))
						});
				}
				else
				{
					_hudService.ShowAlert(ServiceCodeResolver.ToErrorString(response.ApiResponseCode), Resource.Ok);
				}
			}
			catch
			{
				_hudService.ShowAlert(Resource.UnknownError, Resource.Ok);
			}
			finally
			{
				_hudService.Dismiss();
			}
		}

		public override Task ViewAppearing(object navParam)
		{
			// Validation runs as the view appears, so the field shows its state before any edit.
			Helpers.MobileScreenViewModelHelpers.RunValidation(ValidatedProperties);
			return base.ViewAppearing(navParam);
		}

		public void Cancel()
		{
			_navigationService.NavigateTo(ViewModelLocator.Login);
		}
	}
}
