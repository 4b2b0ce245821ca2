/*
 * Binds the Java inbox component com/urbanairship/richpush/RichPushInbox. Each managed method
 * turns its arguments into JNI handles, calls the Java method of the same name through the shared
 * member table, and wraps any returned Java object in a managed peer. Listeners, callbacks and
 * predicates are managed implementations of the nested interfaces, passed to Java as handles. When
 * Java invokes them, the call reaches the managed code through the connector named in each
 * interface method's Register attribute. GetMessages passes the predicate to Java and wraps the
 * java.util.List it returns as a list of RichPushMessage.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.RichPush {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.richpush']/class[@name='RichPushInbox']"
	[global::Android.Runtime.Register ("com/urbanairship/richpush/RichPushInbox", DoNotGenerateAcw=true)]
	public partial class RichPushInbox : global::UrbanAirship.AirshipComponent {
		/// <summary>
		/// Built once for the type from the JNI class name. Every method below looks up its Java
		/// method id here by a name-and-signature string, so a string that does not match the Java
		/// method fails at run time, not at compile time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/richpush/RichPushInbox", typeof (RichPushInbox));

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
		/// Protected, so only a managed subclass chains to it. It wraps an existing Java object
		/// rather than creating one, and transfer tells whether the wrapper takes over the given
		/// reference.
		/// </summary>
		protected RichPushInbox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.richpush']/class[@name='RichPushInbox']/method[@name='addListener' and count(parameter)=1]"
		[Register ("addListener", "(Lcom/urbanairship/richpush/RichPushInbox$Listener;)V", "")]
		public unsafe void AddListener (global::UrbanAirship.RichPush.RichPushInbox.IListener listener)
		{
			// Must match the Register signature exactly. (L…Listener;)V reads as one
			// RichPushInbox$Listener argument and a void return, and the whole string is the key
			// under which the Java method id is found.
			const string __id = "addListener.(Lcom/urbanairship/richpush/RichPushInbox$Listener;)V";
			try {
				// One JNI argument slot is placed on the stack, so the call allocates nothing on
				// the managed heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a Java null. Any other listener is cast to Java.Lang.Object for its
				// handle, so an implementation that is not a Java.Lang.Object subclass throws
				// InvalidCastException here, before Java is called.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed listener reachable until the Java call returns, so its wrapper
				// cannot be collected and its handle released while Java is still using it.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.richpush']/class[@name='RichPushInbox']/method[@name='removeListener' and count(parameter)=1]"
		[Register ("removeListener", "(Lcom/urbanairship/richpush/RichPushInbox$Listener;)V", "")]
		public unsafe void RemoveListener (global::UrbanAirship.RichPush.RichPushInbox.IListener listener)
		{
			// Same steps as AddListener; only the method id differs, and a null listener is sent
			// as Java null here too.
			const string __id = "removeListener.(Lcom/urbanairship/richpush/RichPushInbox$Listener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.richpush']/class[@name='RichPushInbox']/method[@name='fetchMessages' and count(parameter)=1]"
		[Register ("fetchMessages", "(Lcom/urbanairship/richpush/RichPushInbox$FetchMessagesCallback;)Lcom/urbanairship/Cancelable;", "")]
		public unsafe global::UrbanAirship.ICancelable FetchMessages (global::UrbanAirship.RichPush.RichPushInbox.IFetchMessagesCallback callback)
		{
			const string __id = "fetchMessages.(Lcom/urbanairship/richpush/RichPushInbox$FetchMessagesCallback;)Lcom/urbanairship/Cancelable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The Java result comes back as a local reference held in a JniObjectReference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands that local reference to the new wrapper, which releases
				// it, so no reference leaks and nothing here has to delete it.
				return global::Java.Lang.Object.GetObject<global::UrbanAirship.ICancelable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.richpush']/class[@name='RichPushInbox']/method[@name='fetchMessages' and count(parameter)=2]"
		[Register ("fetchMessages", "(Landroid/os/Looper;Lcom/urbanairship/richpush/RichPushInbox$FetchMessagesCallback;)Lcom/urbanairship/Cancelable;", "")]
		public unsafe global::UrbanAirship.ICancelable FetchMessages (global::Android.OS.Looper looper, global::UrbanAirship.RichPush.RichPushInbox.IFetchMessagesCallback callback)
		{
			// Argument order follows the signature: the Looper is slot 0 and the callback is slot
			// 1, returning a Cancelable.
			const string __id = "fetchMessages.(Landroid/os/Looper;Lcom/urbanairship/richpush/RichPushInbox$FetchMessagesCallback;)Lcom/urbanairship/Cancelable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null looper is sent as Java null, the same as a null callback.
				__args [0] = new JniArgumentValue (looper == null ? IntPtr.Zero : ((global::Java.Lang.Object) looper).Handle);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::UrbanAirship.ICancelable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// One KeepAlive for each handle passed, so both wrappers outlive the call.
				global::System.GC.KeepAlive (looper);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.richpush']/class[@name='RichPushInbox']/method[@name='getMessages' and count(parameter)=1]"
		[Register ("getMessages", "(Lcom/urbanairship/richpush/RichPushInbox$Predicate;)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::UrbanAirship.RichPush.RichPushMessage> GetMessages (global::UrbanAirship.RichPush.RichPushInbox.IPredicate predicate)
		{
			const string __id = "getMessages.(Lcom/urbanairship/richpush/RichPushInbox$Predicate;)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The predicate is the filter handed to Java; a null predicate is passed as Java
				// null.
				__args [0] = new JniArgumentValue (predicate == null ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java list is wrapped, not copied. JavaList reads each element through JNI
				// and wraps it as a RichPushMessage, so changes made on the Java side show through
				// this list.
				return global::Android.Runtime.JavaList<global::UrbanAirship.RichPush.RichPushMessage>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (predicate);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.richpush']/interface[@name='RichPushInbox.FetchMessagesCallback']"
		[Register ("com/urbanairship/richpush/RichPushInbox$FetchMessagesCallback", "", "UrbanAirship.RichPush.RichPushInbox/IFetchMessagesCallbackInvoker")]
		public partial interface IFetchMessagesCallback : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.richpush']/interface[@name='RichPushInbox.FetchMessagesCallback']/method[@name='onFinished' and count(parameter)=1]"
			[Register ("onFinished", "(Z)V", "GetOnFinished_ZHandler:UrbanAirship.RichPush.RichPushInbox/IFetchMessagesCallbackInvoker, PelroFen.Android.Core")]
			void OnFinished (bool success);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.richpush']/interface[@name='RichPushInbox.Listener']"
		[Register ("com/urbanairship/richpush/RichPushInbox$Listener", "", "UrbanAirship.RichPush.RichPushInbox/IListenerInvoker")]
		public partial interface IListener : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.richpush']/interface[@name='RichPushInbox.Listener']/method[@name='onInboxUpdated' and count(parameter)=0]"
			[Register ("onInboxUpdated", "()V", "GetOnInboxUpdatedHandler:UrbanAirship.RichPush.RichPushInbox/IListenerInvoker, PelroFen.Android.Core")]
			void OnInboxUpdated ();
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.richpush']/interface[@name='RichPushInbox.Predicate']"
		[Register ("com/urbanairship/richpush/RichPushInbox$Predicate", "", "UrbanAirship.RichPush.RichPushInbox/IPredicateInvoker")]
		public partial interface IPredicate : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.richpush']/interface[@name='RichPushInbox.Predicate']/method[@name='apply' and count(parameter)=1]"
			[Register ("apply", "(Lcom/urbanairship/richpush/RichPushMessage;)Z", "GetApply_Lcom_urbanairship_richpush_RichPushMessage_Handler:UrbanAirship.RichPush.RichPushInbox/IPredicateInvoker, PelroFen.Android.Core")]
			bool Apply (global::UrbanAirship.RichPush.RichPushMessage message);
		}
	}
}
