/*
 * Drives Android's SpeechRecognizer and relays its results to a listener callback. Initialize must
 * run before Start, since Start hands the listener it creates to the recognizer. Start lazily
 * creates the recognizer on the current activity and begins a free-form session with partial
 * results, marking the service busy and the callback interested. AndroidRecognitionListener reads
 * and writes the service's IsAvailable, CallbackInterested and LastResult, forwarding text only
 * while the callback is interested. Cancel keeps the recognizer for reuse, while Finish destroys
 * it so the next Start builds a new one.
 */
using System.Threading.Tasks;
using Android;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Speech;
using Android.Views;
using Droid.VelsaVio.Activities;
using NLog;
using VelsaVio.Interfaces;
using Xamarin.Essentials;

namespace Droid.VelsaVio.OSServices
{
	public class FenverexSpeechRecognitionService : FenverexBaseService, IFenverexSpeechRecognitionService
	{
		private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
		SpeechRecognizer _recognizer;
		private IFenverexSpeechRecognitionListener _callback;
		IRecognitionListener _recognitionListener;

		/// <summary>
		/// Starts false, so IsSpeechRecognitionAvailable reports false until Cancel, Finish or a
		/// finished session sets it; Start clears it again.
		/// </summary>
		internal bool IsAvailable { get; set; }
		internal IFenverexSpeechRecognitionListener ListenerCallback => _callback;
		/// <summary>
		/// Cleared by Cancel and Finish so late callbacks from an abandoned session are dropped.
		/// </summary>
		internal bool CallbackInterested { get; set; }
		/// <summary>
		/// Last text sent to the callback; partial results equal to it are not resent.
		/// </summary>
		internal string LastResult { get; set; }

		public void Authorize()
		{
			logger.Trace(string.Empty);
			// The permission task is not awaited, so this returns before the user answers.
			Permissions.RequestAsync<Permissions.Microphone>();
		}

		public void Cancel()
		{
			logger.Trace(string.Empty);
			_recognizer?.Cancel();
			CallbackInterested = false;
			LastResult = null;
			IsAvailable = true;
		}

		public void Finish()
		{
			logger.Trace(string.Empty);
			if (_recognizer != null)
			{
				_recognizer.StopListening();
				_recognizer.Cancel();
				_recognizer.Destroy();
				_recognizer.Dispose();
				_recognizer = null;
			}

			CallbackInterested = false;
			LastResult = null;
			IsAvailable = true;
		}

		public void Initialize(IFenverexSpeechRecognitionListener callback)
		{
			logger.Trace(string.Empty);
			_callback = callback;
			_recognitionListener = new AndroidRecognitionListener(this);
		}

		public Task<bool> IsSpeechRecognitionAvailable()
		{
			return Task.FromResult(IsAvailable && SpeechRecognizer.IsRecognitionAvailable(BaseActivity.CurrentActivity));
		}

		public void Start(string languageISO)
		{
			logger.Trace(string.Empty);

			// Null, empty or whitespace languages fall back to en-US.
			if (string.IsNullOrWhiteSpace(languageISO))
			{
				languageISO = "en-US";
			}

			if (_recognizer == null)
			{
				_recognizer = SpeechRecognizer.CreateSpeechRecognizer(BaseActivity.CurrentActivity);
				_recognizer.SetRecognitionListener(_recognitionListener);
			}

			Intent speechIntent = new Intent(RecognizerIntent.ActionRecognizeSpeech);
			speechIntent.PutExtra(RecognizerIntent.ExtraLanguage, languageISO);
			speechIntent.PutExtra(RecognizerIntent.ExtraLanguageModel, RecognizerIntent.LanguageModelFreeForm);
			// Partial results make OnPartialResults fire during speech, not only at the end.
			speechIntent.PutExtra(RecognizerIntent.ExtraPartialResults, true);
			speechIntent.PutExtra(RecognizerIntent.ExtraCallingPackage, BaseActivity.CurrentActivity.ApplicationContext.PackageName);
			_recognizer.StartListening(speechIntent);
			CallbackInterested = true;
			IsAvailable = false;
		}
	}

	internal sealed class AndroidRecognitionListener : Java.Lang.Object, IRecognitionListener
	{
		private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
		private readonly FenverexSpeechRecognitionService _service;

		public AndroidRecognitionListener(FenverexSpeechRecognitionService service)
		{
			_service = service;
		}

		public void OnBeginningOfSpeech()
		{
			logger.Trace(string.Empty);
		}

		public void OnBufferReceived(byte[] buffer)
		{
		}

		public void OnEndOfSpeech()
		{
			logger.Trace(string.Empty);
		}

		public void OnError([GeneratedEnum] SpeechRecognizerError error)
		{
			// RecognizerBusy returns before availability is reset, leaving the service marked
			// busy; any other error frees it before the interest check.
			logger.Trace(error);

			// new session started
			if (error == SpeechRecognizerError.RecognizerBusy)
				return;

			SetRecognizerAsAvailable();

			if (!_service.CallbackInterested)
			{
				logger.Trace("got an error but callback is no longer interested - not invoking callback");
				return;
			}

			_service.ListenerCallback.OnRecognitionError();
		}

		public void OnEvent(int eventType, Bundle @params)
		{
		}

		public void OnPartialResults(Bundle partialResults)
		{
			var results = FormatResult(partialResults);

			logger.Trace("'{0}'", results);

			if (!_service.CallbackInterested)
			{
				logger.Trace("got a result but callback is no longer interested - not invoking callback");
				return;
			}

			// Identical consecutive partials are skipped; final results in OnResults are always
			// forwarded when the callback is interested.
			if (_service.LastResult == results)
			{
				logger.Trace("got a result but it's identical to the last one - not invoking callback");
				return;
			}

			_service.ListenerCallback.OnRecognitionResult(results, false);
			_service.LastResult = results;
		}

		public void OnReadyForSpeech(Bundle @params)
		{
			logger.Trace(string.Empty);
		}

		public void OnResults(Bundle results)
		{
			var result = FormatResult(results);
			logger.Trace("'{0}'", result);
			SetRecognizerAsAvailable();

			if (!_service.CallbackInterested)
			{
				logger.Trace("got a result but callback is no longer interested - not invoking callback");
				return;
			}

			_service.ListenerCallback.OnRecognitionResult(result, true);
			_service.LastResult = result;
		}

		public void OnRmsChanged(float rmsdB)
		{
		}

		private void SetRecognizerAsAvailable()
		{
			_service.IsAvailable = true;
		}

		/// <summary>
		/// Joins all recognition candidates with "|", e.g. ["hello world", "hello word"] becomes
		/// "hello world|hello word".
		/// </summary>
		private string FormatResult(Bundle results)
		{
			var matches = results.GetStringArrayList(SpeechRecognizer.ResultsRecognition);

			return string.Join("|", matches);
		}
	}
}
