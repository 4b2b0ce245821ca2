namespace Domain.Models
{
    public enum ImportantMessageSeverity
    {
        Error,
        Info,
        Warning
    }

    /// <summary>
    /// What the login screen is opened with: an e-mail verification link to follow, a finished
    /// registration, or a message to show.
    /// </summary>
    public class LoginPageParams
    {
        public string EmailVerificationLink { get; set; }
        public bool RegistrationSuccess { get; set; }
        public LoginPageMessage Message { get; set; }

        /// <summary>
        /// A message for the login screen's banner. Success shows as Info (green), information
        /// as Warning (yellow), errors as Error (red).
        /// </summary>
        public class LoginPageMessage
        {
            public string MessageText { get; set; }
            public ImportantMessageSeverity MessageSeverity { get; set; }

            public static LoginPageMessage MakeSuccessMesage(string text) =>
                new LoginPageMessage { MessageText = text, MessageSeverity = ImportantMessageSeverity.Info };

            public static LoginPageMessage MakeInfoMesage(string text) =>
                new LoginPageMessage { MessageText = text, MessageSeverity = ImportantMessageSeverity.Warning };

            public static LoginPageMessage MakeErrorMesage(string text) =>
                new LoginPageMessage { MessageText = text, MessageSeverity = ImportantMessageSeverity.Error };
        }
    }
}
