/*
 * Lets C# call the static methods and the TAG field of a Java class that works with org.json
 * objects. Two methods take a JSONObject and a key and return a JSONObject or a string. Another
 * turns one string into an SDKConfiguration. Five overloads pass a target JSONObject, a key and a
 * typed value. Each wrapper turns its string arguments into Java local references and passes
 * object arguments by their existing handles, with null sent as a Java null. It calls the method
 * named by its name-plus-signature key in the shared _members table, then deletes the references
 * it created and keeps object arguments alive until Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Utils {
	[Register ("com/bradenex/androidapi/utils/JsonParser", DoNotGenerateAcw=true)]
	public class JsonParser : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bradenex.androidapi.utils']/class[@name='JsonParser']/field[@name='TAG']"
		[Register ("TAG")]
		public static string Tag {
			get {
				// Reads the static Java field on every access, so each read crosses JNI and yields
				// a new managed string; GetString takes over the local reference through
				// TransferLocalRef.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("TAG.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw handle of the Java class held by _members, for code that needs the class rather than
		/// an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Resolves every key used in this file, both method keys such as getOptionalObject.(...)
		/// and the field key TAG.Ljava/lang/String;, against the one Java class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/utils/JsonParser", typeof (JsonParser));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected JsonParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.utils']/class[@name='JsonParser']/constructor[@name='JsonParser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe JsonParser ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, so no second object is created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() may be a managed subclass, and the Java object is allocated for that
			// runtime type.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java ()V constructor runs only after SetHandle has attached the new object to
			// this wrapper.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.utils']/class[@name='JsonParser']/method[@name='getOptionalObject' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String']]"
		[Register ("getOptionalObject", "(Lorg/json/JSONObject;Ljava/lang/String;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject GetOptionalObject (global::Org.Json.JSONObject jsonObject, string name)
		{
			// name becomes a Java string owned here; jsonObject already has a Java handle and is
			// passed as it is.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot order follows the signature (JSONObject, String); swapping the slots would
				// hand the key to Java where it expects the object.
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				__args [1] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getOptionalObject.(Lorg/json/JSONObject;Ljava/lang/String;)Lorg/json/JSONObject;", __args);
				// Wraps the returned JSONObject and takes over its local reference; a Java null
				// comes back as null.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both cleanup steps run even if Java throws: the key reference is deleted, and
				// jsonObject stays reachable up to this point.
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (jsonObject);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.utils']/class[@name='JsonParser']/method[@name='getOptionalString' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String']]"
		[Register ("getOptionalString", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetOptionalString (global::Org.Json.JSONObject jsonObject, string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				__args [1] = new JniArgumentValue (native_name);
				// Same call shape as GetOptionalObject, but the Java result is a string, so it is
				// copied into managed memory instead of being wrapped.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getOptionalString.(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (jsonObject);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.utils']/class[@name='JsonParser']/method[@name='parseSdkConfiguration' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseSdkConfiguration", "(Ljava/lang/String;)Lcom/bradenex/androidapi/models/SDKConfiguration;", "")]
		public static unsafe global::Com.Bradenex.Androidapi.Models.SDKConfiguration ParseSdkConfiguration (string jsonData)
		{
			// jsonData is the only argument, so it is the only reference created and deleted, and
			// there is no managed object to keep alive.
			IntPtr native_jsonData = JNIEnv.NewString (jsonData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jsonData);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseSdkConfiguration.(Ljava/lang/String;)Lcom/bradenex/androidapi/models/SDKConfiguration;", __args);
				// The result is wrapped as the SDKConfiguration type named in the return part of
				// the signature; a Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.SDKConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.utils']/class[@name='JsonParser']/method[@name='putJSONifNotNull' and count(parameter)=3 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.bradenex.androidapi.models.BSModel']]"
		[Register ("putJSONifNotNull", "(Lorg/json/JSONObject;Ljava/lang/String;Lcom/bradenex/androidapi/models/BSModel;)V", "")]
		public static unsafe void PutJSONifNotNull (global::Org.Json.JSONObject jsonObject, string key, global::Com.Bradenex.Androidapi.Models.BSModel objectValue)
		{
			// Each of the five PutJSONifNotNull overloads differs only in the Java type of its
			// third parameter (BSModel, Integer, String, JSONArray, JSONObject). The signature
			// string decides which Java overload runs, so it must match the C# overload chosen at
			// compile time.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				__args [1] = new JniArgumentValue (native_key);
				// A null objectValue goes to Java as a null reference; nothing is created for it
				// here, so there is nothing to delete.
				__args [2] = new JniArgumentValue ((objectValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) objectValue).Handle);
				_members.StaticMethods.InvokeVoidMethod ("putJSONifNotNull.(Lorg/json/JSONObject;Ljava/lang/String;Lcom/bradenex/androidapi/models/BSModel;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				GC.KeepAlive (jsonObject);
				// jsonObject and objectValue are both read by Java during the call, so each is
				// held separately.
				GC.KeepAlive (objectValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.utils']/class[@name='JsonParser']/method[@name='putJSONifNotNull' and count(parameter)=3 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Integer']]"
		[Register ("putJSONifNotNull", "(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/Integer;)V", "")]
		public static unsafe void PutJSONifNotNull (global::Org.Json.JSONObject jsonObject, string key, global::Java.Lang.Integer intValue)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				__args [1] = new JniArgumentValue (native_key);
				// java.lang.Integer is a boxed object, so the value travels by handle like any
				// other object, not as a JNI int slot; a null Integer becomes a Java null.
				__args [2] = new JniArgumentValue ((intValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intValue).Handle);
				_members.StaticMethods.InvokeVoidMethod ("putJSONifNotNull.(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/Integer;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				GC.KeepAlive (jsonObject);
				GC.KeepAlive (intValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.utils']/class[@name='JsonParser']/method[@name='putJSONifNotNull' and count(parameter)=3 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("putJSONifNotNull", "(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void PutJSONifNotNull (global::Org.Json.JSONObject jsonObject, string key, string stringValue)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			// This overload is the only one of the five that creates two Java strings, key and
			// stringValue, and both are deleted in finally.
			IntPtr native_stringValue = JNIEnv.NewString (stringValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				__args [1] = new JniArgumentValue (native_key);
				__args [2] = new JniArgumentValue (native_stringValue);
				_members.StaticMethods.InvokeVoidMethod ("putJSONifNotNull.(Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				// stringValue's reference is deleted because this method created it, unlike the
				// object values in the other overloads, which stay owned by the caller's wrappers.
				JNIEnv.DeleteLocalRef (native_stringValue);
				GC.KeepAlive (jsonObject);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.utils']/class[@name='JsonParser']/method[@name='putJSONifNotNull' and count(parameter)=3 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.json.JSONArray']]"
		[Register ("putJSONifNotNull", "(Lorg/json/JSONObject;Ljava/lang/String;Lorg/json/JSONArray;)V", "")]
		public static unsafe void PutJSONifNotNull (global::Org.Json.JSONObject jsonObject, string key, global::Org.Json.JSONArray jsonArray)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				__args [1] = new JniArgumentValue (native_key);
				// A null jsonArray is passed as a Java null; otherwise the array's existing handle
				// is used.
				__args [2] = new JniArgumentValue ((jsonArray == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonArray).Handle);
				_members.StaticMethods.InvokeVoidMethod ("putJSONifNotNull.(Lorg/json/JSONObject;Ljava/lang/String;Lorg/json/JSONArray;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				GC.KeepAlive (jsonObject);
				GC.KeepAlive (jsonArray);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.utils']/class[@name='JsonParser']/method[@name='putJSONifNotNull' and count(parameter)=3 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.json.JSONObject']]"
		[Register ("putJSONifNotNull", "(Lorg/json/JSONObject;Ljava/lang/String;Lorg/json/JSONObject;)V", "")]
		public static unsafe void PutJSONifNotNull (global::Org.Json.JSONObject jsonObject, string key, global::Org.Json.JSONObject jsonObject1)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				__args [1] = new JniArgumentValue (native_key);
				// jsonObject1 is the value written under key and jsonObject is the target; both
				// are JSONObject, so only the slot order tells them apart.
				__args [2] = new JniArgumentValue ((jsonObject1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject1).Handle);
				_members.StaticMethods.InvokeVoidMethod ("putJSONifNotNull.(Lorg/json/JSONObject;Ljava/lang/String;Lorg/json/JSONObject;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				GC.KeepAlive (jsonObject);
				// Both JSONObject arguments are kept alive, since Java reads each handle during
				// the call.
				GC.KeepAlive (jsonObject1);
			}
		}

	}
}
