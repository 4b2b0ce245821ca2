/*
 * Binds the Java entry class com/urbanairship/UAirship. The static TakeOff passes an Application,
 * config options and an optional ready callback to Java. The static Shared wraps whatever UAirship
 * object Java's shared() returns, and the Channel and PushManager properties fetch those
 * components from an instance. Each call that takes arguments converts them to JNI handles, and
 * every returned Java object is wrapped with TransferLocalRef so that the wrapper owns the local
 * reference. IOnReadyCallback is the interface a caller implements, on a Java.Lang.Object
 * subclass, and its OnAirshipReady receives a UAirship.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship']/class[@name='UAirship']"
	[global::Android.Runtime.Register ("com/urbanairship/UAirship", DoNotGenerateAcw=true)]
	public sealed partial class UAirship : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/UAirship", typeof (UAirship));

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
		/// Internal, so instances come only from Shared or from Java handing one over, never from
		/// managed construction.
		/// </summary>
		internal UAirship (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship']/class[@name='UAirship']/method[@name='getChannel' and count(parameter)=0]"
		public unsafe global::UrbanAirship.Channel.AirshipChannel Channel {
			[Register ("getChannel", "()Lcom/urbanairship/channel/AirshipChannel;", "")]
			get {
				const string __id = "getChannel.()Lcom/urbanairship/channel/AirshipChannel;";
				// The getter takes no parameters, so the argument pointer is null.
				// InvokeAbstractObjectMethod always calls the Java method with virtual dispatch.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The getter keeps no field, so every read crosses JNI again.
				return global::Java.Lang.Object.GetObject<global::UrbanAirship.Channel.AirshipChannel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship']/class[@name='UAirship']/method[@name='getPushManager' and count(parameter)=0]"
		public unsafe global::UrbanAirship.Push.PushManager PushManager {
			[Register ("getPushManager", "()Lcom/urbanairship/push/PushManager;", "")]
			get {
				const string __id = "getPushManager.()Lcom/urbanairship/push/PushManager;";
				// Follows the same pattern as Channel and wraps the Java push manager as
				// PushManager.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::UrbanAirship.Push.PushManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship']/class[@name='UAirship']/method[@name='shared' and count(parameter)=0]"
		[Register ("shared", "()Lcom/urbanairship/UAirship;", "")]
		public static unsafe global::UrbanAirship.UAirship Shared ()
		{
			const string __id = "shared.()Lcom/urbanairship/UAirship;";
			// A static call, so there is no instance, and with no parameters there is no argument
			// array.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::UrbanAirship.UAirship> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship']/class[@name='UAirship']/method[@name='takeOff' and count(parameter)=3]"
		[Register ("takeOff", "(Landroid/app/Application;Lcom/urbanairship/AirshipConfigOptions;Lcom/urbanairship/UAirship$OnReadyCallback;)V", "")]
		public static unsafe void TakeOff (global::Android.App.Application application, global::UrbanAirship.AirshipConfigOptions options, global::UrbanAirship.UAirship.IOnReadyCallback readyCallback)
		{
			const string __id = "takeOff.(Landroid/app/Application;Lcom/urbanairship/AirshipConfigOptions;Lcom/urbanairship/UAirship$OnReadyCallback;)V";
			try {
				// The three slots follow the takeOff signature: Application, AirshipConfigOptions,
				// then OnReadyCallback. Swapping them would pass the wrong handle type to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (application == null ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				__args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				// A null readyCallback is sent as Java null. A non-null one must derive from
				// Java.Lang.Object, or the cast throws InvalidCastException before Java is called.
				__args [2] = new JniArgumentValue (readyCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) readyCallback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// All three arguments stay reachable until the static call returns, so none of
				// their handles is released mid-call.
				global::System.GC.KeepAlive (application);
				global::System.GC.KeepAlive (options);
				global::System.GC.KeepAlive (readyCallback);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship']/interface[@name='UAirship.OnReadyCallback']"
		[Register ("com/urbanairship/UAirship$OnReadyCallback", "", "UrbanAirship.UAirship/IOnReadyCallbackInvoker")]
		public partial interface IOnReadyCallback : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship']/interface[@name='UAirship.OnReadyCallback']/method[@name='onAirshipReady' and count(parameter)=1]"
			[Register ("onAirshipReady", "(Lcom/urbanairship/UAirship;)V", "GetOnAirshipReady_Lcom_urbanairship_UAirship_Handler:UrbanAirship.UAirship/IOnReadyCallbackInvoker, PelroFen.Android.Core")]
			void OnAirshipReady (global::UrbanAirship.UAirship airship);
		}
	}
}
