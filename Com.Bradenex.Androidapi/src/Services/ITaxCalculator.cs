/*
 * Managed view of a Java interface with one void method that takes two nullable strings and a
 * nullable PriceDetails. The Register attribute binds UpdateTax to the Java updateTax method with
 * exactly that JNI signature.
 */
using Android.Runtime;
using Com.Bradenex.Androidapi.Models;

namespace Com.Bradenex.Androidapi.Services {
	[global::Android.Runtime.Register ("com/bradenex/androidapi/services/TaxCalculator", "", "Com.Bradenex.Androidapi.Services.ITaxCalculatorInvoker")]
	public interface ITaxCalculator : IJavaObject {
		[global::Android.Runtime.Register ("updateTax", "(Ljava/lang/String;Ljava/lang/String;Lcom/bradenex/androidapi/models/PriceDetails;)V", "GetUpdateTax_Ljava_lang_String_Ljava_lang_String_Lcom_bradenex_androidapi_models_PriceDetails_Handler:Com.Bradenex.Androidapi.Services.ITaxCalculatorInvoker, ZalbeRel")]
		void UpdateTax (string? p0, string? p1, PriceDetails? p2);
	}
}
