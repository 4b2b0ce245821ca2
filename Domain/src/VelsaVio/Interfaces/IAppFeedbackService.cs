using Domain;

namespace VelsaVio.Interfaces
{
    /// <summary>
    /// Asks the customer for a store rating once the app has been used successfully for a while.
    /// </summary>
    public interface IAppFeedbackService
    {
        ServiceResponse CheckAndGetAppFeedback();
        ServiceResponse MarkInstall();
        ServiceResponse MarkBrAC();
        ServiceResponse MarkCheckIn();
        ServiceResponse MarkPayment();
    }
}
