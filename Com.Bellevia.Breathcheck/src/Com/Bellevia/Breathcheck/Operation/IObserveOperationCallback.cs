/*
 * Binds a Java callback interface whose single method receives one boolean. The invoker class
 * named in the type registration wraps Java objects that implement it.
 */
using System;
using System.Runtime.CompilerServices;
using Java.Interop;
using Object = Java.Lang.Object;
using Android.Runtime;

namespace Com.Bellevia.Breathcheck.Operation
{
  [Register("com/bellevia/breathcheck/operation/ObserveOperationCallback", "", "Com.Bellevia.Breathcheck.Operation.IObserveOperationCallbackInvoker")]
  public interface IObserveOperationCallback : IJavaObject, IJavaPeerable {
    [Register("onObserveStateChanged", "(Z)V", "GetOnObserveStateChanged_ZHandler:Com.Bellevia.Breathcheck.Operation.IObserveOperationCallbackInvoker, BreathCheckSDKAndroid")]
    void OnObserveStateChanged(bool p0);
  }
}
