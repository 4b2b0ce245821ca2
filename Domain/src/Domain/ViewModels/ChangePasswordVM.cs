/*
 * Backs the change-password screen with three validated fields and a ChangePassword call that
 * sends the stored customer email plus the current and new passwords through UserService. On
 * failure it sets ErrorMessage, with its own message for the portal's update-password failure
 * code. On success it sets SuccessMessage, rebuilds the shared auth header from the new password,
 * empties the fields and shows a success popup. ChangePassword does not run validation itself;
 * IsValid does that.
 */
using Domain.Helpers;
using Domain.Properties;
using Domain.Services;
using Domain.Utils;
using Infrastructure.Enums;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.Domain.Services;
using Mobile.Shared.Domain.ViewModels;
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Domain.ViewModels
{
    public class ChangePasswordVM : ScreenViewModelBase
    {
        private UserService _userService;
        private AccountService _accountService;
        private string _successMessage;
        private string _errorMessage;
        private string _infoMessage;

        /// <summary>
        /// Valid once it holds any non-whitespace text; starts empty.
        /// </summary>
        public ValidatedProperty<string> CurrentPassword { get; } = new ValidatedProperty<string>(arg =>
        {
            return !string.IsNullOrWhiteSpace(arg);
        }, string.Empty);

        private string _currentPassword;
        private string _newPassword;
        private string _verifyPassword;

        public ValidatedProperty<string> NewPassword { get; } = new ValidatedProperty<string>(arg =>
        {
            // Requires a letter and a digit somewhere, at least 8 characters, and only letters or
            // the ASCII range \x21-\x40 (which holds the digits) throughout, checked after Trim.
            // For example, "pass1234" matches, "password" fails for lack of a digit, and "pass
            // 123" fails because the inner space is outside the allowed set.
            Regex regex = new Regex(@"^(?=.*[A-Za-z])(?=.*\d)[A-Za-z\x21-\x40]{8,}$"); //At least 8 characters in length, with at least one letter and one digit

            return regex.IsMatch(arg.Trim());
        }, string.Empty);

        public ChangePasswordVM(UserService userService, AccountService accountService)
        {
            this._userService = userService;
            this._accountService = accountService;

            // Built here rather than in an initializer because the rule reads NewPassword, an
            // instance member. It only demands a match while NewPassword is valid, so a bad new
            // password is flagged on that field alone.
            VerifyPassword = new ValidatedProperty<string>(arg =>
            {
                if (NewPassword.IsValid)
                {
                    if (arg != NewPassword.Value)
                    {
                        return false;
                    }
                }

                return true;
            }, string.Empty);
        }

        public string SuccessMessage
        {
            get { return _successMessage; }
            set { SetProperty(ref _successMessage, value); }
        }

        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { SetProperty(ref _errorMessage, value); }
        }

        public string InfoMessage
        {
            get { return _infoMessage; }
            set { SetProperty(ref _infoMessage, value); }
        }

        public ValidatedProperty<string> VerifyPassword { get; }

        public bool IsValid()
        {
            return MobileScreenViewModelHelpers.RunValidation(ValidatedProperties);
        }

        public void ClearInvalidProperties()
        {
            MobileScreenViewModelHelpers.SetupProperties(ValidatedProperties);
        }

        public async Task ChangePassword()
        {
            var model = new Domain.Models.ChangePasswordData()
            {
                Email = await _secureStorageService.GetCustomerEmail(),
                CurrentPassword = CurrentPassword.Value,
                NewPassword = NewPassword.Value
            };

            try
            {
                var response = await _userService.ChangePassword(model);

                if (!response.Successful)
                {
                    if (response.ApiResponseCode == ApiExceptionCode.ClientPortalUpdatePasswordFailure)
                    {
                        ErrorMessage = Resource.ChangePasswordAuthFailure;
                    }
                    else
                    {
                        ErrorMessage = ServiceCodeResolver.ToErrorString(response.ApiResponseCode);
                    }
                }
                else
                {
                    SuccessMessage = Resource.ChangePasswordSuccess;
                    // Replaces the static auth header with a token built from the new password, so
                    // later service calls carry the changed credentials.
                    ServiceBase.authHeader = _accountService.GenerateAuthToken(await _secureStorageService.GetCustomerEmail(), NewPassword.Value).DataOrThrow;
                    // All three fields are emptied first, then ClearInvalidProperties passes the
                    // validated properties through SetupProperties again.
                    CurrentPassword.Value = string.Empty;
                    NewPassword.Value = string.Empty;
                    VerifyPassword.Value = string.Empty;
                    ClearInvalidProperties();
                    await _hudService.ShowFeedbackPopup(SharedColors.DarkLightGrayColor, SharedColors.LightDarkGrayColor, "ic_success", Resource.Success);
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including one thrown by DataOrThrow above, are shown through the HUD
                // rather than ErrorMessage, then logged.
                _hudService.ShowAlert(ex.CustomerMessage(), Resource.Ok, null);
                ex.LogAndTrack();
            }
        }
    }
}
