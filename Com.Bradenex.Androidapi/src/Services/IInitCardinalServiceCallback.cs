/*
 * Managed view of a Java callback with a single argument-free completion notification. The
 * Register attribute maps OnComplete to the Java onComplete method and its invoker handler.
 */
using Android.Runtime;

namespace Com.Bradenex.Androidapi.Services {
	[global::Android.Runtime.Register ("com/bradenex/androidapi/services/InitCardinalServiceCallback", "", "Com.Bradenex.Androidapi.Services.IInitCardinalServiceCallbackInvoker")]
	public interface IInitCardinalServiceCallback : IJavaObject {
		[global::Android.Runtime.Register ("onComplete", "()V", "GetOnCompleteHandler:Com.Bradenex.Androidapi.Services.IInitCardinalServiceCallbackInvoker, ZalbeRel")]
		void OnComplete ();
	}
}
