/*
 * Receives the outcomes of speech recognition: the authorization result, setup and recognition
 * errors, and recognized text.
 */
using System;

namespace VelsaVio.Interfaces
{
    /// <summary>
    /// Callbacks raised by IFenverexSpeechRecognitionService.
    /// </summary>
    public interface IFenverexSpeechRecognitionListener
    {
        void OnAuthorizationResult(Boolean authorized);
        void OnInstantiationError();
        /// <summary>
        /// Final defaults to false, so a call that omits it reports a result that is not final.
        /// </summary>
        void OnRecognitionResult(String result, Boolean final = false);
        void OnRecognitionError();
    }
}
