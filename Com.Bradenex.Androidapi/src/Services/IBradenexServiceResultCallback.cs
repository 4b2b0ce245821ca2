/*
 * Managed view of a Java callback that reports an outcome. Success carries an SdkResult and
 * failure carries a string, and both parameters are nullable. The Register attributes map each
 * method to its Java name, its JNI signature and its invoker handler.
 */
using Android.Runtime;
using Com.Bradenex.Androidapi.Models;

namespace Com.Bradenex.Androidapi.Services {
	[global::Android.Runtime.Register ("com/bradenex/androidapi/services/BradenexServiceResultCallback", "", "Com.Bradenex.Androidapi.Services.IBradenexServiceResultCallbackInvoker")]
	public interface IBradenexServiceResultCallback : IJavaObject {
		[global::Android.Runtime.Register ("onFailure", "(Ljava/lang/String;)V", "GetOnFailure_Ljava_lang_String_Handler:Com.Bradenex.Androidapi.Services.IBradenexServiceResultCallbackInvoker, ZalbeRel")]
		void OnFailure (string? p0);

		[global::Android.Runtime.Register ("onSuccess", "(Lcom/bradenex/androidapi/models/SdkResult;)V", "GetOnSuccess_Lcom_bradenex_androidapi_models_SdkResult_Handler:Com.Bradenex.Androidapi.Services.IBradenexServiceResultCallbackInvoker, ZalbeRel")]
		void OnSuccess (SdkResult? p0);
	}
}
