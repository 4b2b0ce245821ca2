/*
 * Managed view of a Java callback interface with two argument-free notifications, one for success
 * and one for failure. Each Register attribute ties a method to its Java name and to the invoker
 * handler that routes Java calls to a managed implementation.
 */
using Android.Runtime;

namespace Com.Bradenex.Androidapi.Services {
	[global::Android.Runtime.Register ("com/bradenex/androidapi/services/BradenexServiceCallback", "", "Com.Bradenex.Androidapi.Services.IBradenexServiceCallbackInvoker")]
	public interface IBradenexServiceCallback : IJavaObject {
		[global::Android.Runtime.Register ("onFailure", "()V", "GetOnFailureHandler:Com.Bradenex.Androidapi.Services.IBradenexServiceCallbackInvoker, ZalbeRel")]
		void OnFailure ();

		[global::Android.Runtime.Register ("onSuccess", "()V", "GetOnSuccessHandler:Com.Bradenex.Androidapi.Services.IBradenexServiceCallbackInvoker, ZalbeRel")]
		void OnSuccess ();
	}
}
