/*
 * Exposes a Java enum of state-machine states to C#. Each static property fetches one enum
 * constant from the Java class by field name and JNI type descriptor, then wraps the returned
 * reference as an FSMState. ValueOf and Values call the enum's static valueOf and values methods.
 * Every Java access goes through the single static _members table, which the runtime also reaches
 * through JniPeerMembers, ThresholdClass and ThresholdType. Instances come only from the internal
 * handle constructor, so C# code obtains constants from these members and never builds its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Bare.Sdk.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FSMState']"
	[global::Android.Runtime.Register ("com/bellevia/bare/sdk/model/FSMState", DoNotGenerateAcw=true)]
	public sealed partial class FSMState : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FSMState']/field[@name='FSM_STATE_ACTIVATE']"
		[Register ("FSM_STATE_ACTIVATE")]
		public static global::Com.Bellevia.Bare.Sdk.Model.FSMState FsmStateActivate {
			// Nothing is cached in this class: every read does a JNI static-field lookup and wraps
			// the result, so code that compares states in a tight loop can hold the value in a
			// local.
			get {
				// The lookup key is the Java field name, a dot, then the field's JNI type
				// descriptor; both halves must match the Java class exactly or the lookup fails at
				// run time. TransferLocalRef hands the returned local reference to the wrapper, so
				// nothing here deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FSMState> (_members.StaticFields.GetObjectValue ("FSM_STATE_ACTIVATE.Lcom/bellevia/bare/sdk/model/FSMState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FSMState']/field[@name='FSM_STATE_CONNECTED']"
		[Register ("FSM_STATE_CONNECTED")]
		public static global::Com.Bellevia.Bare.Sdk.Model.FSMState FsmStateConnected {
			// Every constant getter below repeats the FsmStateActivate pattern; adding a constant
			// means changing the Register name and the field name inside the key string together.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FSMState> (_members.StaticFields.GetObjectValue ("FSM_STATE_CONNECTED.Lcom/bellevia/bare/sdk/model/FSMState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FSMState']/field[@name='FSM_STATE_DISCONNECTED']"
		[Register ("FSM_STATE_DISCONNECTED")]
		public static global::Com.Bellevia.Bare.Sdk.Model.FSMState FsmStateDisconnected {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FSMState> (_members.StaticFields.GetObjectValue ("FSM_STATE_DISCONNECTED.Lcom/bellevia/bare/sdk/model/FSMState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FSMState']/field[@name='FSM_STATE_DORMANT']"
		[Register ("FSM_STATE_DORMANT")]
		public static global::Com.Bellevia.Bare.Sdk.Model.FSMState FsmStateDormant {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FSMState> (_members.StaticFields.GetObjectValue ("FSM_STATE_DORMANT.Lcom/bellevia/bare/sdk/model/FSMState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FSMState']/field[@name='FSM_STATE_ERROR']"
		[Register ("FSM_STATE_ERROR")]
		public static global::Com.Bellevia.Bare.Sdk.Model.FSMState FsmStateError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FSMState> (_members.StaticFields.GetObjectValue ("FSM_STATE_ERROR.Lcom/bellevia/bare/sdk/model/FSMState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FSMState']/field[@name='FSM_STATE_ERROR_CLEARED']"
		[Register ("FSM_STATE_ERROR_CLEARED")]
		public static global::Com.Bellevia.Bare.Sdk.Model.FSMState FsmStateErrorCleared {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FSMState> (_members.StaticFields.GetObjectValue ("FSM_STATE_ERROR_CLEARED.Lcom/bellevia/bare/sdk/model/FSMState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FSMState']/field[@name='FSM_STATE_INIT']"
		[Register ("FSM_STATE_INIT")]
		public static global::Com.Bellevia.Bare.Sdk.Model.FSMState FsmStateInit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FSMState> (_members.StaticFields.GetObjectValue ("FSM_STATE_INIT.Lcom/bellevia/bare/sdk/model/FSMState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FSMState']/field[@name='FSM_STATE_OFF']"
		[Register ("FSM_STATE_OFF")]
		public static global::Com.Bellevia.Bare.Sdk.Model.FSMState FsmStateOff {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FSMState> (_members.StaticFields.GetObjectValue ("FSM_STATE_OFF.Lcom/bellevia/bare/sdk/model/FSMState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FSMState']/field[@name='FSM_STATE_PARAM_WRITE']"
		[Register ("FSM_STATE_PARAM_WRITE")]
		public static global::Com.Bellevia.Bare.Sdk.Model.FSMState FsmStateParamWrite {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FSMState> (_members.StaticFields.GetObjectValue ("FSM_STATE_PARAM_WRITE.Lcom/bellevia/bare/sdk/model/FSMState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FSMState']/field[@name='FSM_STATE_TEMP_HIGH']"
		[Register ("FSM_STATE_TEMP_HIGH")]
		public static global::Com.Bellevia.Bare.Sdk.Model.FSMState FsmStateTempHigh {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FSMState> (_members.StaticFields.GetObjectValue ("FSM_STATE_TEMP_HIGH.Lcom/bellevia/bare/sdk/model/FSMState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FSMState']/field[@name='FSM_STATE_TEMP_LOW']"
		[Register ("FSM_STATE_TEMP_LOW")]
		public static global::Com.Bellevia.Bare.Sdk.Model.FSMState FsmStateTempLow {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FSMState> (_members.StaticFields.GetObjectValue ("FSM_STATE_TEMP_LOW.Lcom/bellevia/bare/sdk/model/FSMState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FSMState']/field[@name='FSM_STATE_TRANSMITTING']"
		[Register ("FSM_STATE_TRANSMITTING")]
		public static global::Com.Bellevia.Bare.Sdk.Model.FSMState FsmStateTransmitting {
			get {
				// Same lookup as the other constants; only the field name in the key differs.
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FSMState> (_members.StaticFields.GetObjectValue ("FSM_STATE_TRANSMITTING.Lcom/bellevia/bare/sdk/model/FSMState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Handle of the Java class object for FSMState, read from _members; `new` hides the
		/// inherited member of the same name so this type reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this type's member table for JNI lookups made on FSMState instances.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// binds, which the runtime compares against an instance's actual type when it dispatches
		/// calls.
		/// </summary>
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
		/// Used by the runtime to wrap an existing Java enum constant; transfer says whether the
		/// wrapper takes over javaReference (TransferLocalRef, as in the getters) or leaves it with
		/// the caller (DoNotTransfer).
		/// </summary>
		internal FSMState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FSMState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/bellevia/bare/sdk/model/FSMState;", "")]
		public static unsafe global::Com.Bellevia.Bare.Sdk.Model.FSMState ValueOf (string name)
		{
			// Creates a Java string local reference for the name; it is released in the finally
			// block whatever valueOf does.
			IntPtr native_name = JNIEnv.NewString (name);
			// Method name plus JNI signature: takes a java.lang.String and returns FSMState; any
			// mismatch with the Java class fails the lookup at call time.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/bellevia/bare/sdk/model/FSMState;";
			try {
				// One-slot argument buffer on the stack; it holds only the raw string handle,
				// which stays valid until DeleteLocalRef runs after the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's Enum.valueOf matches the exact constant name, case-sensitive:
				// "FSM_STATE_OFF" yields the constant behind FsmStateOff, while "Off" or an
				// unknown name makes the Java method throw IllegalArgumentException, which
				// surfaces here as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.FSMState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on success and on failure, so a throwing valueOf does not leak the string's
				// local reference; the result's reference was already handed off through
				// TransferLocalRef.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FSMState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/bellevia/bare/sdk/model/FSMState;", "")]
		public static unsafe global::Com.Bellevia.Bare.Sdk.Model.FSMState[] Values ()
		{
			// values takes no arguments, so null is passed in place of an argument buffer.
			const string __id = "values.()[Lcom/bellevia/bare/sdk/model/FSMState;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Java's values() returns a new array on each call; GetArray turns it into a
				// managed FSMState[] in declaration order, wrapping each element, and consumes the
				// array's local reference.
				return (global::Com.Bellevia.Bare.Sdk.Model.FSMState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bellevia.Bare.Sdk.Model.FSMState));
			} finally {
			}
		}

		/// <summary>
		/// JNI class name and managed type through which every static field, static method and
		/// class handle above is resolved; it is the one piece of shared state in this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/bare/sdk/model/FSMState", typeof (global::Com.Bellevia.Bare.Sdk.Model.FSMState));
	}
}
