/*
 * Wraps the Java WearableNotificationExtender so managed code can build it and apply it to a
 * NotificationCompat builder through IExtender. Objects are created through one of two Java
 * constructors: one taking NotificationArguments and an obsolete one taking a PushMessage plus an
 * int id. Extend forwards to Java, and when Java calls extend on a managed subclass, n_Extend
 * routes the call back to the C# override. Both directions rely on the peer table, and the
 * callback also relies on a delegate cached in a static field.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Push.Notifications
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.push.notifications']/class[@name='WearableNotificationExtender']"
	[global::Android.Runtime.Register ("com/urbanairship/push/notifications/WearableNotificationExtender", DoNotGenerateAcw=true)]
	public partial class WearableNotificationExtender : global::Java.Lang.Object, global::AndroidX.Core.App.NotificationCompat.IExtender {
		/// <summary>
		/// Peer table that resolves both constructors and extend by their JNI signatures.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/push/notifications/WearableNotificationExtender", typeof (WearableNotificationExtender));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with RequiresUnreferencedCodeAttribute may break functionality when trimming application code.", Justification = "Interfaces and virtual methods cannot be preserved using the Preserve attribute.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with RequiresUnreferencedCodeAttribute may break functionality when trimming application code.", Justification = "Interfaces and virtual methods cannot be preserved using the Preserve attribute.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with RequiresUnreferencedCodeAttribute may break functionality when trimming application code.", Justification = "Interfaces and virtual methods cannot be preserved using the Preserve attribute.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java instance that already exists; the reference is taken over or left
		/// according to transfer.
		/// </summary>
		protected WearableNotificationExtender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lazily filled cache for the extend callback delegate.
		/// </summary>
		static Delegate? cb_extend_Landroidx_core_app_NotificationCompat_Builder_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.urbanairship.push.notifications']/class[@name='WearableNotificationExtender']/constructor[@name='WearableNotificationExtender' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.urbanairship.push.notifications.NotificationArguments']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/urbanairship/push/notifications/NotificationArguments;)V", "")]
		public unsafe WearableNotificationExtender (global::Android.Content.Context? context, global::UrbanAirship.Push.Notifications.NotificationArguments? arguments)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already present means the runtime is activating a Java-created
			// object, and creating another one would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/urbanairship/push/notifications/NotificationArguments;)V";
			JniArgumentValue* __jnienv = stackalloc JniArgumentValue [2];
			__jnienv [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Null arguments are sent as Java nulls; whether the Java constructor accepts them is
			// decided on the Java side.
			__jnienv [1] = new JniArgumentValue ((arguments == null) ? IntPtr.Zero : arguments.Handle);
			// For a managed subclass, this step and FinishCreateInstance split allocation from
			// running the Java constructor; for this exact type the object is built here.
			var __result = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __jnienv);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __jnienv);
			// Keeps both wrappers reachable until the Java constructor has returned; this holds
			// even if the Java side throws.
			GC.KeepAlive (context);
			GC.KeepAlive (arguments);
		}

		/// <summary>
		/// Marked obsolete; it still builds the object, here from a PushMessage and an id instead
		/// of NotificationArguments.
		/// </summary>
		[Obsolete ("deprecated")]
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.urbanairship.push.notifications']/class[@name='WearableNotificationExtender']/constructor[@name='WearableNotificationExtender' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.urbanairship.push.PushMessage'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/urbanairship/push/PushMessage;I)V", "")]
		public unsafe WearableNotificationExtender (global::Android.Content.Context? context, global::UrbanAirship.Push.PushMessage? message, int notificationId)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/urbanairship/push/PushMessage;I)V";
			JniArgumentValue* __jnienv = stackalloc JniArgumentValue [3];
			__jnienv [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__jnienv [1] = new JniArgumentValue ((message == null) ? IntPtr.Zero : message.Handle);
			// The int is passed by value as a Java int, e.g. 42 arrives as 42, so it needs no
			// KeepAlive below.
			__jnienv [2] = new JniArgumentValue (notificationId);
			var __result = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __jnienv);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __jnienv);
			GC.KeepAlive (context);
			GC.KeepAlive (message);
		}

		static Delegate GetExtend_Landroidx_core_app_NotificationCompat_Builder_Handler ()
		{
			// The delegate is created from n_Extend on first request and stored, so Java always
			// receives the same delegate.
			if (cb_extend_Landroidx_core_app_NotificationCompat_Builder_ == null)
				cb_extend_Landroidx_core_app_NotificationCompat_Builder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Extend_Landroidx_core_app_NotificationCompat_Builder_);
			return cb_extend_Landroidx_core_app_NotificationCompat_Builder_;
		}

		static IntPtr n_Extend_Landroidx_core_app_NotificationCompat_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder)
		{
			// Looks up the managed peer of the Java object, which may be a subclass, without
			// taking ownership of Java's reference.
			var __this = global::Java.Lang.Object.GetObject<UrbanAirship.Push.Notifications.WearableNotificationExtender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var builder = global::Java.Lang.Object.GetObject<global::AndroidX.Core.App.NotificationCompat.Builder> (native_builder, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Extend (builder);
			// Returns a fresh local reference for Java; a null builder from the override goes back
			// as a Java null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.push.notifications']/class[@name='WearableNotificationExtender']/method[@name='extend' and count(parameter)=1 and parameter[1][@type='androidx.core.app.NotificationCompat.Builder']]"
		[Register ("extend", "(Landroidx/core/app/NotificationCompat$Builder;)Landroidx/core/app/NotificationCompat$Builder;", "GetExtend_Landroidx_core_app_NotificationCompat_Builder_Handler")]
		public virtual unsafe global::AndroidX.Core.App.NotificationCompat.Builder? Extend (global::AndroidX.Core.App.NotificationCompat.Builder? builder)
		{
			const string __id = "extend.(Landroidx/core/app/NotificationCompat$Builder;)Landroidx/core/app/NotificationCompat$Builder;";
			JniArgumentValue* __jnienv = stackalloc JniArgumentValue [1];
			__jnienv [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			// Virtual dispatch for this exact type, non-virtual for managed subclasses, so
			// base.Extend in an override reaches Java rather than recursing.
			var __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __jnienv);
			// Takes over the returned local reference; a Java null becomes null.
			var __rsval = global::Java.Lang.Object.GetObject<global::AndroidX.Core.App.NotificationCompat.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (builder);
			return __rsval;
		}

	}
}
