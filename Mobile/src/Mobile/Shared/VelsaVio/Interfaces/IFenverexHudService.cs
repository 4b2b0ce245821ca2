using System;
using System.Threading.Tasks;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Helpers;

namespace Mobile.Shared.VelsaVio.Interfaces
{
    /// <summary>
    /// Severity for the short feedback popup; only Success and Warning exist.
    /// </summary>
    public enum IFenverexHudSeverity
    {
        Success,
        Warning
    }
    /// <summary>
    /// Progress, feedback popup and alert dialogs shown over the current screen.
    /// </summary>
    public interface IFenverexHudService
    {
        /// <summary>
        /// The message defaults to an empty string.
        /// </summary>
        void Show(String message = "");

        /// <summary>
        /// Pairs with Show.
        /// </summary>
        void Dismiss();

        /// <summary>
        /// Returns a Task, so the caller can await the popup; the duration is in milliseconds, 2000
        /// unless given.
        /// </summary>
        Task ShowFeedbackPopup(PSColor backgroundColor, PSColor popupColor, string imageName, String feedbackText, Int32 duration = 2000);

        Task ShowFeedbackPopup(String message, Int32 timeoutMilliseconds, IFenverexHudSeverity severity);

        /// <summary>
        /// Three buttons, each with its own callback; the overloads below drop the title and then
        /// buttons.
        /// </summary>
        void ShowAlert(String title, String message, String positiveLabel, String neutralLabel, String negativeLabel, Action positiveCallback, Action neutralCallback, Action negativeCallback);

        void ShowAlert(String message, String positiveLabel, String neutralLabel, String negativeLabel, Action positiveCallback, Action neutralCallback, Action negativeCallback);

        /// <summary>
        /// Two buttons, positive and negative; the negative button may have no callback.
        /// </summary>
        void ShowAlert(String message, String positiveLabel, String negativeLabel, Action yesAction, Action noAction = null);

        /// <summary>
        /// Single button with an optional callback.
        /// </summary>
        void ShowAlert(String message, String label, Action callback = null);

        /// <summary>
        /// existingBody fills the input in advance; positiveCallback receives the entered text.
        /// </summary>
        void ShowInputAlert(String title, String message, String placeholder, String existingBody, String positiveLabel, Action<String> positiveCallback);

    }
}
