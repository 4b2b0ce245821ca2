/*
 * Base for registration screens: holds validated email and password fields with confirmation
 * fields, plus the user repository and service resolved from the IoC container. The confirmation
 * validators read the primary fields, so they are built in the constructor. IsValid runs every
 * validated property through the shared helper, and GoToLogin leaves for the login screen.
 */
using Mobile.Shared.VelsaVio.IoC;
using Infrastructure.Repositories;
using Domain.Models;
using Domain.Services;
using Domain.Properties;
using Domain.Helpers;
using System.Text.RegularExpressions;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.Domain.ViewModels;
using Unity;

namespace Domain.ViewModels
{
    public class BaseRegisterViewModel : ScreenViewModelBase
    {
        #region Common Properties

        protected UserRepository _userRepository;
        protected UserService _userService;

        private bool _registerInProgress = false;
        public bool RegisterInProgress
        {
            get { return _registerInProgress; }
            set { Set(ref _registerInProgress, value); }
        }

        public virtual ValidatedProperty<string> Email { get; } = new ValidatedProperty<string>(arg =>
        {
            Regex emailRegex = new Regex(@"^[a-zA-Z0-9]+([-+.'_][a-zA-Z0-9]+)*@\w+([-.][a-zA-Z0-9]+)*\.[a-zA-Z0-9]+([-.][a-zA-Z0-9]+)*$");
            return emailRegex.IsMatch(arg.Trim());
        }, string.Empty);

        public virtual ValidatedProperty<string> VerifyEmail { get; }//Set this in the constructor dude

        public virtual ValidatedProperty<string> Password { get; } = new ValidatedProperty<string>(arg =>
        {
            // Needs at least one letter and one digit and eight or more characters, drawn from
            // letters and the range \x21 to \x40. Example: abcd1234 passes, abcdefgh fails for
            // lack of a digit, and an inner space fails.
            Regex minNumAndChar = new Regex(@"^(?=.*[A-Za-z])(?=.*\d)[A-Za-z\x21-\x40]{8,}$");
            return minNumAndChar.IsMatch(arg.Trim());
        }, string.Empty);

        public virtual ValidatedProperty<string> VerifyPassword { get; }//Set this in the constructor dude

        #endregion

        #region Constructors
        public BaseRegisterViewModel() : base()
        {
            _userRepository = IocContainer.GetContainer().Resolve<UserRepository>();
            _userService = IocContainer.GetContainer().Resolve<UserService>();

            // Built here because instance initializers cannot refer to this.Password or
            // this.Email.
            this.VerifyPassword = new ValidatedProperty<string>(arg =>
            {
                // don't let the user get frustrated, if the first password isn't valid we can't match if it does.
                if (!this.Password.IsValid)
                {
                    return true;
                }

                // Compares untrimmed and case-sensitively, while Password itself is validated
                // after trimming, so a trailing space in only one field breaks the match.
                if (arg != this.Password.Value)
                {
                    return false;
                }
                return true;
            }, string.Empty);

            this.VerifyEmail = new ValidatedProperty<string>(arg =>
            {
                // don't let the user get frustrated, if the first email isn't valid we can't match if it does.
                return this.Email.IsValid ? arg.Trim().Equals(this.Email.Value.Trim(), System.StringComparison.OrdinalIgnoreCase) : true;
            }, string.Empty);
        }
        #endregion

        #region methods

        public virtual bool IsValid()
        {
            // Checks the ValidatedProperties collection from the base class; only properties
            // registered there are checked.
            return MobileScreenViewModelHelpers.RunValidation
                (this.ValidatedProperties);
        }

        public void GoToLogin(LoginPageParams loginPageParams = null)
        {
            _navigationService.NavigateTo(ViewModelLocator.Login, loginPageParams);
        }
        #endregion
    }
}
