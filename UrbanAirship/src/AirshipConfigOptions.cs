/*
 * Binds the Java class com.urbanairship.AirshipConfigOptions and its nested Builder. Options
 * objects cannot be constructed from managed code; they come from Builder.Build. A caller chains
 * calls, for example new Builder().ApplyDefaultProperties(context).SetInProduction(true).Build().
 * Each Builder call invokes the Java method through JNI and wraps whatever Builder the Java method
 * returns. AppKey reads the appKey field of the built Java object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship']/class[@name='AirshipConfigOptions']"
	[global::Android.Runtime.Register ("com/urbanairship/AirshipConfigOptions", DoNotGenerateAcw=true)]
	public sealed partial class AirshipConfigOptions : global::Java.Lang.Object {
		/// <summary>
		/// Member table for the outer class; Builder keeps its own table under the $Builder name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/AirshipConfigOptions", typeof (AirshipConfigOptions));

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

		internal AirshipConfigOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship']/class[@name='AirshipConfigOptions']/field[@name='appKey']"
		[Register ("appKey")]
		public string AppKey {
			// No caching: every read of AppKey does a fresh JNI field read and string conversion.
			get {
				// Field name plus JNI type; the field must be a java.lang.String.
				const string __id = "appKey.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Converts the Java string to .NET, releasing the local reference; a Java null
				// gives null.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship']/class[@name='AirshipConfigOptions.Builder']"
		[global::Android.Runtime.Register ("com/urbanairship/AirshipConfigOptions$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Inner classes use the $ separator in JNI names, so "AirshipConfigOptions$Builder" is
			/// required here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/AirshipConfigOptions$Builder", typeof (Builder));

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

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.urbanairship']/class[@name='AirshipConfigOptions.Builder']/constructor[@name='Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// JNI signature of the no-argument Java constructor.
				const string __id = "()V";

				// If a handle is already set, a Java object already backs this peer, so no second
				// one is created.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Allocates the Java object for this managed type, so a subclass maps to its own
				// Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Binds the new Java object to this peer and takes over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the bound object; it must follow SetHandle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship']/class[@name='AirshipConfigOptions.Builder']/method[@name='applyDefaultProperties' and count(parameter)=1]"
			[Register ("applyDefaultProperties", "(Landroid/content/Context;)Lcom/urbanairship/AirshipConfigOptions$Builder;", "")]
			public unsafe global::UrbanAirship.AirshipConfigOptions.Builder ApplyDefaultProperties (global::Android.Content.Context context)
			{
				// The Java method takes an Android Context and returns a Builder, which allows
				// chaining.
				const string __id = "applyDefaultProperties.(Landroid/content/Context;)Lcom/urbanairship/AirshipConfigOptions$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null context becomes a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					// Virtual dispatch on the Java builder.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Returns the wrapped Builder that Java returned; when Java returns the same
					// object, the runtime can hand back the existing peer.
					return global::Java.Lang.Object.GetObject<global::UrbanAirship.AirshipConfigOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the context alive until the JNI call returns, so its handle remains
					// valid.
					global::System.GC.KeepAlive (context);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship']/class[@name='AirshipConfigOptions.Builder']/method[@name='setInProduction' and count(parameter)=1]"
			[Register ("setInProduction", "(Z)Lcom/urbanairship/AirshipConfigOptions$Builder;", "")]
			public unsafe global::UrbanAirship.AirshipConfigOptions.Builder SetInProduction (bool inProduction)
			{
				// The JNI signature (Z) takes a Java boolean.
				const string __id = "setInProduction.(Z)Lcom/urbanairship/AirshipConfigOptions$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is passed by value, so nothing needs to be kept alive and no
				// try/finally is used.
				__args [0] = new JniArgumentValue (inProduction);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned Builder so the chain can continue.
				return global::Java.Lang.Object.GetObject<global::UrbanAirship.AirshipConfigOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship']/class[@name='AirshipConfigOptions.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/urbanairship/AirshipConfigOptions;", "")]
			public unsafe global::UrbanAirship.AirshipConfigOptions Build ()
			{
				// Takes no arguments, so null is passed as the argument array.
				const string __id = "build.()Lcom/urbanairship/AirshipConfigOptions;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The only shown way to obtain an AirshipConfigOptions from managed code.
				return global::Java.Lang.Object.GetObject<global::UrbanAirship.AirshipConfigOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
