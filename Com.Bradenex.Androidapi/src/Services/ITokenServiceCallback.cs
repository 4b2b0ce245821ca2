/*
 * Managed view of a Java callback with one method, Complete, which receives a nullable string.
 * ITokenProvider.GetNewToken takes an implementation of this interface.
 */
using Android.Runtime;

namespace Com.Bradenex.Androidapi.Services {
	[global::Android.Runtime.Register ("com/bradenex/androidapi/services/TokenServiceCallback", "", "Com.Bradenex.Androidapi.Services.ITokenServiceCallbackInvoker")]
	public interface ITokenServiceCallback : IJavaObject {
		[global::Android.Runtime.Register ("complete", "(Ljava/lang/String;)V", "GetComplete_Ljava_lang_String_Handler:Com.Bradenex.Androidapi.Services.ITokenServiceCallbackInvoker, ZalbeRel")]
		void Complete (string? p0);
	}
}
