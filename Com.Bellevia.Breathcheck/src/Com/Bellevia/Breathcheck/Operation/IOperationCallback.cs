/*
 * Binds a generic Java callback that reports either success with a value or failure with a bound
 * OperationError.
 */
using System;
using System.Runtime.CompilerServices;
using Java.Interop;
using Object = Java.Lang.Object;
using Android.Runtime;
namespace Com.Bellevia.Breathcheck.Operation {
  [Register("com/bellevia/breathcheck/operation/OperationCallback", "", "Com.Bellevia.Breathcheck.Operation.IOperationCallbackInvoker")]
  [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
  public interface IOperationCallback : IJavaObject, IJavaPeerable {

    [Register ("onFailure", "(Lcom/bellevia/breathcheck/operation/OperationError;)V", "GetOnFailure_Lcom_bellevia_breathcheck_operation_OperationError_Handler:Com.Bellevia.Breathcheck.Operation.IOperationCallbackInvoker, BreathCheckSDKAndroid")]
    void OnFailure (OperationError p0);

    // Because of that erasure, the success value comes in as a plain Java.Lang.Object, and
    // implementers must cast or convert it to the type that T stands for at the call site.
    [Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Com.Bellevia.Breathcheck.Operation.IOperationCallbackInvoker, BreathCheckSDKAndroid")]
    void OnSuccess (Object p0);
  }
}
