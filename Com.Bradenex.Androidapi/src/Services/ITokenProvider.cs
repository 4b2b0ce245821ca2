/*
 * Managed view of a Java interface with one void method. GetNewToken takes an
 * ITokenServiceCallback, and in this signature that callback is the only way to hand a token back.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Services {
	[global::Android.Runtime.Register ("com/bradenex/androidapi/services/TokenProvider", "", "Com.Bradenex.Androidapi.Services.ITokenProviderInvoker")]
	public interface ITokenProvider : IJavaObject {
		[global::Android.Runtime.Register ("getNewToken", "(Lcom/bradenex/androidapi/services/TokenServiceCallback;)V", "GetGetNewToken_Lcom_bradenex_androidapi_services_TokenServiceCallback_Handler:Com.Bradenex.Androidapi.Services.ITokenProviderInvoker, ZalbeRel")]
		void GetNewToken (ITokenServiceCallback p0);
	}
}
