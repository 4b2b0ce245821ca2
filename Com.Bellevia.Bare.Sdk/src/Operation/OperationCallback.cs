using System;
using Android.Runtime;
using Java.Interop;
using Org.Xmlpull.V1;

namespace Com.Bellevia.Bare.Sdk.Operation
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.bellevia.bare.sdk.operation']/interface[@name='OperationCallback']"
    [Register("com/bellevia/bare/sdk/operation/OperationCallback", "", "Com.Bellevia.Bare.Sdk.Operation.IOperationCallbackInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
    public interface IOperationCallback : IJavaObject
    {

        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.operation']/interface[@name='OperationCallback']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.bellevia.bare.sdk.operation.OperationError']]"
        [Register("onFailure", "(Lcom/bellevia/bare/sdk/operation/OperationError;)V", "GetOnFailure_Lcom_bellevia_bare_sdk_operation_OperationError_Handler:Com.Bellevia.Bare.Sdk.Operation.IOperationCallbackInvoker, BareSDKAndroid")]
        void OnFailure(global::Com.Bellevia.Bare.Sdk.Operation.OperationError p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.operation']/interface[@name='OperationCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='T']]"
        [Register("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Com.Bellevia.Bare.Sdk.Operation.IOperationCallbackInvoker, BareSDKAndroid")]
        void OnSuccess(global::Java.Lang.Object p0);

    }
}
