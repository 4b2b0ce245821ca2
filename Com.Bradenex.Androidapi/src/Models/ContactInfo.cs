/*
 * Binds the Java class ContactInfo, a mutable set of string fields (full name, address lines,
 * city, state, zip, country, email) that BillingContactInfo and ShippingContactInfo extend. Every
 * property is a pair of JNI calls to the Java getter and setter, so values live only on the Java
 * object and each read or write crosses JNI. Getters turn the returned Java string into a .NET
 * string; setters build a Java string, pass it as the single argument and free it afterwards.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ContactInfo']"
	[global::Android.Runtime.Register ("com/bradenex/androidapi/models/ContactInfo", DoNotGenerateAcw=true)]
	public partial class ContactInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/models/ContactInfo", typeof (ContactInfo));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime and by subclasses to wrap a Java object that already exists.
		/// </summary>
		protected ContactInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ContactInfo']/constructor[@name='ContactInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ContactInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Early return when a handle exists, so a subclass constructor or runtime activation
			// does not end up with two Java objects.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the real managed type, takes ownership of its local
			// reference, then completes construction; SetHandle must come between the two calls.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ContactInfo']/method[@name='getAddress' and count(parameter)=0]"
		public unsafe string Address {
			[Register ("getAddress", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAddress.()Ljava/lang/String;";
				// Virtual dispatch means a Java subclass override of getAddress is the one that
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString free the local reference once the characters are
				// copied into a .NET string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAddress", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setAddress.(Ljava/lang/String;)V";
				// NewString yields a JNI local reference that this setter owns and must delete.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A one-slot argument array on the stack matches the single String parameter
					// in the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting in finally releases the local reference even when the Java setter
					// throws, so repeated writes do not fill the local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ContactInfo']/method[@name='getAddress2' and count(parameter)=0]"
		public unsafe string Address2 {
			[Register ("getAddress2", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAddress2.()Ljava/lang/String;";
				// Each read makes a fresh JNI call; nothing is cached, so two reads can differ if
				// the Java object changed in between.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAddress2", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setAddress2.(Ljava/lang/String;)V";
				// The __id string must match the Java method name and signature exactly, or the
				// method lookup fails.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ContactInfo']/method[@name='getCity' and count(parameter)=0]"
		public unsafe string City {
			[Register ("getCity", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCity.()Ljava/lang/String;";
				// Same pattern as Address: a no-argument virtual call whose object result is a
				// Java string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCity", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setCity.(Ljava/lang/String;)V";
				// The setter's signature takes a String and returns void, so
				// InvokeVirtualVoidMethod is used and nothing is read back.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Only the string reference is freed; the target object's handle stays owned
					// by this wrapper.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ContactInfo']/method[@name='getCountry' and count(parameter)=0]"
		public unsafe string Country {
			[Register ("getCountry", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCountry.()Ljava/lang/String;";
				// InvokeVirtualObjectMethod returns a JniObjectReference whose Handle is what
				// GetString consumes.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCountry", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setCountry.(Ljava/lang/String;)V";
				// Country is passed through as given; no validation or normalisation happens on
				// the managed side.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ContactInfo']/method[@name='getEmail' and count(parameter)=0]"
		public unsafe string Email {
			[Register ("getEmail", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getEmail.()Ljava/lang/String;";
				// Email is returned exactly as the Java getter produces it; this property adds no
				// checks.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEmail", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setEmail.(Ljava/lang/String;)V";
				// As with every setter here, the .NET string is copied into a new Java string
				// before the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ContactInfo']/method[@name='getFullName' and count(parameter)=0]"
		public unsafe string FullName {
			[Register ("getFullName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFullName.()Ljava/lang/String;";
				// FullName is a single string; this binding does not split it into parts.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFullName", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setFullName.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ContactInfo']/method[@name='getState' and count(parameter)=0]"
		public unsafe string State {
			[Register ("getState", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getState.()Ljava/lang/String;";
				// State follows the same getter pattern; the id selects getState by name and
				// signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setState", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setState.(Ljava/lang/String;)V";
				// Writes go straight to the Java object; a later read of State returns whatever
				// the Java getter reports.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='ContactInfo']/method[@name='getZip' and count(parameter)=0]"
		public unsafe string Zip {
			[Register ("getZip", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getZip.()Ljava/lang/String;";
				// Zip is exposed as a string, so leading zeros and non-numeric codes pass through
				// unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setZip", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setZip.(Ljava/lang/String;)V";
				// Last property of the class; the create, call and delete sequence is identical to
				// the setters above.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
