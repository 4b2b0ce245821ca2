/*
 * Speech recognition control: Initialize with a listener, Authorize, Start with a language code,
 * then Cancel or Finish; availability is checked asynchronously.
 */
using System;
using System.Threading.Tasks;

namespace VelsaVio.Interfaces
{
    public interface IFenverexSpeechRecognitionService
    {
        void Initialize(IFenverexSpeechRecognitionListener listener);

        void Authorize();

        void Start(String languageISO);

        void Cancel();

        void Finish();

        Task<Boolean> IsSpeechRecognitionAvailable();
    }
}
