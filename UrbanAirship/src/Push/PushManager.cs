/*
 * Gives managed code access to the Java PushManager: it reads the channel id, reads and sets
 * whether user notifications are enabled, and registers listeners. The class is sealed, so no
 * callbacks are wired for overrides; each member packs its arguments and calls the Java method
 * named by its signature string. Managed listener objects are handed to Java by handle, and Java
 * code then calls them through the listener interfaces.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Push {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.push']/class[@name='PushManager']"
	[global::Android.Runtime.Register ("com/urbanairship/push/PushManager", DoNotGenerateAcw=true)]
	public sealed partial class PushManager : global::UrbanAirship.AirshipComponent {
		/// <summary>
		/// One peer table per class; it finds every Java method below by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/push/PushManager", typeof (PushManager));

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
		/// Instances are wrapped around a Java PushManager reference received from Java; this type
		/// has no constructor that creates one.
		/// </summary>
		internal PushManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.push']/class[@name='PushManager']/method[@name='getChannelId' and count(parameter)=0]"
		public unsafe string ChannelId {
			[Register ("getChannelId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getChannelId.()Ljava/lang/String;";
				// The call takes no arguments, so null stands for the argument array.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the returned Java string to a managed string and frees the local
				// reference; a Java null gives null even though the property type is not marked
				// nullable.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.push']/class[@name='PushManager']/method[@name='getUserNotificationsEnabled' and count(parameter)=0]"
		public unsafe bool UserNotificationsEnabled {
			[Register ("getUserNotificationsEnabled", "()Z", "")]
			get {
				const string __id = "getUserNotificationsEnabled.()Z";
				// Reads the current value from Java on every access; nothing is cached on the
				// managed side.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
			[Register ("setUserNotificationsEnabled", "(Z)V", "")]
			set {
				const string __id = "setUserNotificationsEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is passed as a JNI boolean argument.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.push']/class[@name='PushManager']/method[@name='addPushListener' and count(parameter)=1]"
		[Register ("addPushListener", "(Lcom/urbanairship/push/PushListener;)V", "")]
		public unsafe void AddPushListener (global::UrbanAirship.Push.IPushListener listener)
		{
			const string __id = "addPushListener.(Lcom/urbanairship/push/PushListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener must derive from Java.Lang.Object, since the cast throws
				// InvalidCastException otherwise; a null listener is sent as a Java null.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The finally block keeps the listener reachable until the call returns, even if
				// the call throws, so its handle stays valid while Java reads it.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.push']/class[@name='PushManager']/method[@name='addPushTokenListener' and count(parameter)=1]"
		[Register ("addPushTokenListener", "(Lcom/urbanairship/push/PushTokenListener;)V", "")]
		public unsafe void AddPushTokenListener (global::UrbanAirship.Push.IPushTokenListener listener)
		{
			const string __id = "addPushTokenListener.(Lcom/urbanairship/push/PushTokenListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same packing rule as AddPushListener: the listener is sent as a Java object
				// handle, and null becomes a Java null.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.push']/class[@name='PushManager']/method[@name='setNotificationListener' and count(parameter)=1]"
		[Register ("setNotificationListener", "(Lcom/urbanairship/push/NotificationListener;)V", "")]
		public unsafe void SetNotificationListener (global::UrbanAirship.Push.INotificationListener listener)
		{
			const string __id = "setNotificationListener.(Lcom/urbanairship/push/NotificationListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same handle passing as the add methods; the Java method's name starts with set,
				// which suggests a single listener, but that behaviour belongs to the Java code.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}
	}
}
