/*
 * Binds a Java observer callback with one method that reports a boolean state change.
 */
using Android.Runtime;
using Java.Interop;
using Org.Xmlpull.V1;

namespace Com.Bellevia.Bare.Sdk.Operation
{
    [Register("com/bellevia/bare/sdk/operation/ObserveOperationCallback", "", "Com.Bellevia.Bare.Sdk.Operation.IObserveOperationCallbackInvoker")]
    public interface IObserveOperationCallback : IJavaObject
    {
        /// <summary>
        /// Signature (Z)V means one Java boolean parameter and a void return, marshaled as a C#
        /// bool.
        /// </summary>
        [Register("onObserveStateChanged", "(Z)V", "GetOnObserveStateChanged_ZHandler:Com.Bellevia.Bare.Sdk.Operation.IObserveOperationCallbackInvoker, BareSDKAndroid")]
        void OnObserveStateChanged(bool p0);
    }

}
