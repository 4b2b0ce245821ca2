/*
 * Exposes a Java AirshipChannel object to managed code, with one method that registers a channel
 * listener. The call marshals the listener into a JNI argument and invokes the Java method through
 * the shared _members table. Instances are only made by wrapping an existing Java reference
 * through the internal constructor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Channel {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.channel']/class[@name='AirshipChannel']"
	[global::Android.Runtime.Register ("com/urbanairship/channel/AirshipChannel", DoNotGenerateAcw=true)]
	public sealed partial class AirshipChannel : global::UrbanAirship.AirshipComponent {
		/// <summary>
		/// One table per class; it caches the Java class reference and the method IDs looked up by
		/// the method-name-plus-signature keys below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/channel/AirshipChannel", typeof (AirshipChannel));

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

		internal AirshipChannel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.channel']/class[@name='AirshipChannel']/method[@name='addChannelListener' and count(parameter)=1]"
		[Register ("addChannelListener", "(Lcom/urbanairship/channel/AirshipChannelListener;)V", "")]
		public unsafe void AddChannelListener (global::UrbanAirship.Channel.IAirshipChannelListener listener)
		{
			const string __id = "addChannelListener.(Lcom/urbanairship/channel/AirshipChannelListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object is needed to reach the handle, so a listener that
				// is not a Java.Lang.Object subclass throws InvalidCastException here; a null
				// listener is passed to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The abstract-style invoke always dispatches virtually on the Java object and
				// never takes the non-virtual path used for managed subclasses, which fits a
				// sealed class.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed listener reachable until the Java call has returned, so its
				// Java peer cannot be collected while the handle is in use.
				global::System.GC.KeepAlive (listener);
			}
		}
	}
}
