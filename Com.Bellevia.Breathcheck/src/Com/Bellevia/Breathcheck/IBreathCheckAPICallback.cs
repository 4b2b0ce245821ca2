/*
 * Declares a C# interface that lets managed code implement a Java callback and receive the SDK's
 * device, test, firmware-update, error and log events. Each method's Register attribute pairs its
 * Java name and JNI signature with a connector string. The connector names a handler getter on the
 * invoker class in the BreathCheckSDKAndroid assembly, and the binding runtime uses these strings
 * to route Java calls to the C# implementation. Each C# parameter list must stay in step with its
 * JNI signature.
 */
using Android.Runtime;
using Com.Bellevia.Breathcheck.Model;
using Com.Bellevia.Breathcheck.Operation;
using Com.Bellevia.Breathcheck.Logging;
using Com.Bellevia.Breathcheck.Update;
using System;
using System.Runtime.CompilerServices;
using Java.Interop;
using Object = Java.Lang.Object;

namespace Com.Bellevia.Breathcheck
{
  /// <summary>
  /// Binds the Java interface com/bellevia/breathcheck/BreathCheckAPICallback. The empty signature
  /// marks a type, not a method. The third value names the invoker class that wraps Java objects
  /// implementing it, so renaming that class breaks the binding.
  /// </summary>
  [Register("com/bellevia/breathcheck/BreathCheckAPICallback", "", "Com.Bellevia.Breathcheck.IBreathCheckAPICallbackInvoker")]
  public interface IBreathCheckAPICallback : IJavaObject, IJavaPeerable {
    /// <summary>
    /// (I)V is one Java int and a void return. The text before the colon must match, exactly, the
    /// name of a static getter on the invoker that supplies the delegate for this call. Its _I
    /// suffix mirrors the int argument.
    /// </summary>
    [Register("onBatteryLevelUpdated", "(I)V", "GetOnBatteryLevelUpdated_IHandler:Com.Bellevia.Breathcheck.IBreathCheckAPICallbackInvoker, BreathCheckSDKAndroid")]
    void OnBatteryLevelUpdated(int p0);

    /// <summary>
    /// Object parameters are written as L...; with slashes. The handler name mangles that same type
    /// path into underscores, so methods that differ only in parameter types still get distinct
    /// getters.
    /// </summary>
    [Register("onConnectedToDevice", "(Lcom/bellevia/breathcheck/operation/BreathCheckDevice;)V", "GetOnConnectedToDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_Handler:Com.Bellevia.Breathcheck.IBreathCheckAPICallbackInvoker, BreathCheckSDKAndroid")]
    void OnConnectedToDevice(BreathCheckDevice p0);

    /// <summary>
    /// ()V takes no arguments and returns void, so the getter name has no type suffix and ends
    /// directly in Handler.
    /// </summary>
    [Register("onDeviceReady", "()V", "GetOnDeviceReadyHandler:Com.Bellevia.Breathcheck.IBreathCheckAPICallbackInvoker, BreathCheckSDKAndroid")]
    void OnDeviceReady();

    [Register("onDisconnectedFromDevice", "(Lcom/bellevia/breathcheck/operation/BreathCheckDevice;)V", "GetOnDisconnectedFromDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_Handler:Com.Bellevia.Breathcheck.IBreathCheckAPICallbackInvoker, BreathCheckSDKAndroid")]
    void OnDisconnectedFromDevice(BreathCheckDevice p0);

    [Register("onDiscoveredDevice", "(Lcom/bellevia/breathcheck/operation/BreathCheckDevice;)V", "GetOnDiscoveredDevice_Lcom_bellevia_breathcheck_operation_BreathCheckDevice_Handler:Com.Bellevia.Breathcheck.IBreathCheckAPICallbackInvoker, BreathCheckSDKAndroid")]
    void OnDiscoveredDevice(BreathCheckDevice p0);

    [Register("onEncounteredError", "(Lcom/bellevia/breathcheck/model/BrACError;)V", "GetOnEncounteredError_Lcom_bellevia_breathcheck_model_BrACError_Handler:Com.Bellevia.Breathcheck.IBreathCheckAPICallbackInvoker, BreathCheckSDKAndroid")]
    void OnEncounteredError(BrACError p0);

    /// <summary>
    /// Z in the signature is the JNI code for a Java boolean, which maps to the C# bool parameter.
    /// </summary>
    [Register("onFirmwareUpdateCompleted", "(Z)V", "GetOnFirmwareUpdateCompleted_ZHandler:Com.Bellevia.Breathcheck.IBreathCheckAPICallbackInvoker, BreathCheckSDKAndroid")]
    void OnFirmwareUpdateCompleted(bool p0);

    /// <summary>
    /// Two ints followed by a java.lang.String, which is marshalled to a C# string. The order must
    /// stay int, int, string.
    /// </summary>
    [Register("onFirmwareUpdateError", "(IILjava/lang/String;)V", "GetOnFirmwareUpdateError_IILjava_lang_String_Handler:Com.Bellevia.Breathcheck.IBreathCheckAPICallbackInvoker, BreathCheckSDKAndroid")]
    void OnFirmwareUpdateError(int p0, int p1, string p2);

    [Register("onFirmwareUpdateProgressChanged", "(Ljava/lang/String;IFFII)V", "GetOnFirmwareUpdateProgressChanged_Ljava_lang_String_IFFIIHandler:Com.Bellevia.Breathcheck.IBreathCheckAPICallbackInvoker, BreathCheckSDKAndroid")]
    void OnFirmwareUpdateProgressChanged(string p0, int p1, float p2, float p3, int p4, int p5);

    [Register("onFirmwareUpdateStatusChanged", "(Lcom/bellevia/breathcheck/update/FirmwareUpdateStatus;)V", "GetOnFirmwareUpdateStatusChanged_Lcom_bellevia_breathcheck_update_FirmwareUpdateStatus_Handler:Com.Bellevia.Breathcheck.IBreathCheckAPICallbackInvoker, BreathCheckSDKAndroid")]
    void OnFirmwareUpdateStatusChanged(FirmwareUpdateStatus p0);

    /// <summary>
    /// Both arguments are Java reference types. LogLevel is itself a bound Java class rather than a
    /// primitive, so it appears as an L...; entry.
    /// </summary>
    [Register("onLogMessageReceived", "(Ljava/lang/String;Lcom/bellevia/breathcheck/logging/LogLevel;)V", "GetOnLogMessageReceived_Ljava_lang_String_Lcom_bellevia_breathcheck_logging_LogLevel_Handler:Com.Bellevia.Breathcheck.IBreathCheckAPICallbackInvoker, BreathCheckSDKAndroid")]
    void OnLogMessageReceived(string p0, LogLevel p1);

    [Register("onScanning", "(Z)V", "GetOnScanning_ZHandler:Com.Bellevia.Breathcheck.IBreathCheckAPICallbackInvoker, BreathCheckSDKAndroid")]
    void OnScanning(bool p0);

    [Register("onTestCanceled", "()V", "GetOnTestCanceledHandler:Com.Bellevia.Breathcheck.IBreathCheckAPICallbackInvoker, BreathCheckSDKAndroid")]
    void OnTestCanceled();

    [Register("onTestPreparing", "()V", "GetOnTestPreparingHandler:Com.Bellevia.Breathcheck.IBreathCheckAPICallbackInvoker, BreathCheckSDKAndroid")]
    void OnTestPreparing();

    [Register("onTestReady", "()V", "GetOnTestReadyHandler:Com.Bellevia.Breathcheck.IBreathCheckAPICallbackInvoker, BreathCheckSDKAndroid")]
    void OnTestReady();

    /// <summary>
    /// The result arrives as a bound Java model object from the model package, not as a primitive
    /// value.
    /// </summary>
    [Register("onTestResultReady", "(Lcom/bellevia/breathcheck/model/BrACTestResult;)V", "GetOnTestResultReady_Lcom_bellevia_breathcheck_model_BrACTestResult_Handler:Com.Bellevia.Breathcheck.IBreathCheckAPICallbackInvoker, BreathCheckSDKAndroid")]
    void OnTestResultReady(BrACTestResult p0);

    [Register("onTestSampleCollected", "()V", "GetOnTestSampleCollectedHandler:Com.Bellevia.Breathcheck.IBreathCheckAPICallbackInvoker, BreathCheckSDKAndroid")]
    void OnTestSampleCollected();

    [Register("onTestSampleDetected", "()V", "GetOnTestSampleDetectedHandler:Com.Bellevia.Breathcheck.IBreathCheckAPICallbackInvoker, BreathCheckSDKAndroid")]
    void OnTestSampleDetected();
  }
}
