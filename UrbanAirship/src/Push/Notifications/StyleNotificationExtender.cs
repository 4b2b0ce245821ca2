/*
 * Lets managed code create and drive the Java StyleNotificationExtender, which plugs into a
 * NotificationCompat builder through the IExtender interface. Calls from C# go out through
 * _members, where the method's JNI name and signature pick the Java method. Calls that start in
 * Java come back through a static delegate returned by a Get…Handler method; the n_ method behind
 * it finds the managed peer and calls the virtual C# method, so managed subclasses can override
 * Extend and SetDefaultStyle. The two cb_ fields are the only state apart from the peer table.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Push.Notifications
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.push.notifications']/class[@name='StyleNotificationExtender']"
	[global::Android.Runtime.Register ("com/urbanairship/push/notifications/StyleNotificationExtender", DoNotGenerateAcw=true)]
	public partial class StyleNotificationExtender : global::Java.Lang.Object, global::AndroidX.Core.App.NotificationCompat.IExtender {
		/// <summary>
		/// Shared peer table; the constructor, Extend and SetDefaultStyle all find their Java
		/// constructor or method through it by signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/push/notifications/StyleNotificationExtender", typeof (StyleNotificationExtender));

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
		/// Wraps a Java object that already exists, for example when n_Extend receives an instance
		/// that Java created.
		/// </summary>
		protected StyleNotificationExtender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the Extend callback delegate once it is built, so every later lookup returns the
		/// same delegate.
		/// </summary>
		static Delegate? cb_extend_Landroidx_core_app_NotificationCompat_Builder_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.urbanairship.push.notifications']/class[@name='StyleNotificationExtender']/constructor[@name='StyleNotificationExtender' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.urbanairship.push.PushMessage']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/urbanairship/push/PushMessage;)V", "")]
		public unsafe StyleNotificationExtender (global::Android.Content.Context? context, global::UrbanAirship.Push.PushMessage? message)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java side created this object first and the
			// runtime is only activating the managed peer, so creating a second Java object must
			// be skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/urbanairship/push/PushMessage;)V";
			// Two argument slots on the stack, in the same order as the signature: context first,
			// then message; a null argument becomes a Java null.
			JniArgumentValue* __jnienv = stackalloc JniArgumentValue [2];
			__jnienv [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__jnienv [1] = new JniArgumentValue ((message == null) ? IntPtr.Zero : message.Handle);
			// For this exact type this creates the Java object; for a managed subclass the object
			// comes from the subclass's own Java class. In that case FinishCreateInstance later
			// runs the Java constructor with the same arguments.
			var __result = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __jnienv);
			// Takes ownership of the new local reference, so the wrapper is bound to its Java
			// object before FinishCreateInstance needs it.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __jnienv);
			// Keeps both wrappers reachable until the Java constructor has returned, so their
			// handles cannot be released while it reads them.
			GC.KeepAlive (context);
			GC.KeepAlive (message);
		}

		/// <summary>
		/// Java asks for this delegate when a managed subclass overrides extend; it is built from
		/// n_Extend on first use and reused afterwards.
		/// </summary>
		static Delegate GetExtend_Landroidx_core_app_NotificationCompat_Builder_Handler ()
		{
			if (cb_extend_Landroidx_core_app_NotificationCompat_Builder_ == null)
				cb_extend_Landroidx_core_app_NotificationCompat_Builder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Extend_Landroidx_core_app_NotificationCompat_Builder_);
			return cb_extend_Landroidx_core_app_NotificationCompat_Builder_;
		}

		/// <summary>
		/// Entry point for Java's call to extend; both incoming references are borrowed, so
		/// DoNotTransfer leaves them owned by Java.
		/// </summary>
		static IntPtr n_Extend_Landroidx_core_app_NotificationCompat_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder)
		{
			var __this = global::Java.Lang.Object.GetObject<UrbanAirship.Push.Notifications.StyleNotificationExtender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var builder = global::Java.Lang.Object.GetObject<global::AndroidX.Core.App.NotificationCompat.Builder> (native_builder, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so a managed override runs instead of the bound method.
			var __ret = __this.Extend (builder);
			// Hands the returned builder back to Java as a new local reference; a null result
			// becomes a Java null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.push.notifications']/class[@name='StyleNotificationExtender']/method[@name='extend' and count(parameter)=1 and parameter[1][@type='androidx.core.app.NotificationCompat.Builder']]"
		[Register ("extend", "(Landroidx/core/app/NotificationCompat$Builder;)Landroidx/core/app/NotificationCompat$Builder;", "GetExtend_Landroidx_core_app_NotificationCompat_Builder_Handler")]
		public virtual unsafe global::AndroidX.Core.App.NotificationCompat.Builder? Extend (global::AndroidX.Core.App.NotificationCompat.Builder? builder)
		{
			const string __id = "extend.(Landroidx/core/app/NotificationCompat$Builder;)Landroidx/core/app/NotificationCompat$Builder;";
			JniArgumentValue* __jnienv = stackalloc JniArgumentValue [1];
			__jnienv [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			// When this is exactly StyleNotificationExtender the Java method is called virtually.
			// For a managed subclass it is called non-virtually, so an override that calls
			// base.Extend reaches the Java code instead of coming back through n_Extend.
			var __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __jnienv);
			// The result's local reference passes to the returned wrapper; a Java null yields
			// null.
			var __rsval = global::Java.Lang.Object.GetObject<global::AndroidX.Core.App.NotificationCompat.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (builder);
			return __rsval;
		}

		/// <summary>
		/// Cached delegate for the SetDefaultStyle callback, filled on first request just like the
		/// Extend one.
		/// </summary>
		static Delegate? cb_setDefaultStyle_Landroidx_core_app_NotificationCompat_Style_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.push.notifications']/class[@name='StyleNotificationExtender']/method[@name='setDefaultStyle' and count(parameter)=1 and parameter[1][@type='androidx.core.app.NotificationCompat.Style']]"
		[Register ("setDefaultStyle", "(Landroidx/core/app/NotificationCompat$Style;)Lcom/urbanairship/push/notifications/StyleNotificationExtender;", "GetSetDefaultStyle_Landroidx_core_app_NotificationCompat_Style_Handler")]
		public virtual unsafe global::UrbanAirship.Push.Notifications.StyleNotificationExtender? SetDefaultStyle (global::AndroidX.Core.App.NotificationCompat.Style? defaultStyle)
		{
			const string __id = "setDefaultStyle.(Landroidx/core/app/NotificationCompat$Style;)Lcom/urbanairship/push/notifications/StyleNotificationExtender;";
			JniArgumentValue* __jnienv = stackalloc JniArgumentValue [1];
			__jnienv [0] = new JniArgumentValue ((defaultStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defaultStyle).Handle);
			// Same dispatch rule as Extend; the Java method returns an extender object, which is
			// wrapped below.
			var __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __jnienv);
			var __rsval = global::Java.Lang.Object.GetObject<UrbanAirship.Push.Notifications.StyleNotificationExtender> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (defaultStyle);
			return __rsval;
		}

		static Delegate GetSetDefaultStyle_Landroidx_core_app_NotificationCompat_Style_Handler ()
		{
			if (cb_setDefaultStyle_Landroidx_core_app_NotificationCompat_Style_ == null)
				cb_setDefaultStyle_Landroidx_core_app_NotificationCompat_Style_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDefaultStyle_Landroidx_core_app_NotificationCompat_Style_);
			return cb_setDefaultStyle_Landroidx_core_app_NotificationCompat_Style_;
		}

		/// <summary>
		/// Reached when Java calls setDefaultStyle on an instance whose managed type overrides
		/// SetDefaultStyle.
		/// </summary>
		static IntPtr n_SetDefaultStyle_Landroidx_core_app_NotificationCompat_Style_ (IntPtr jnienv, IntPtr native__this, IntPtr native_defaultStyle)
		{
			var __this = global::Java.Lang.Object.GetObject<UrbanAirship.Push.Notifications.StyleNotificationExtender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No null-forgiving operator here, so a null style from Java arrives as null in
			// SetDefaultStyle.
			var defaultStyle = global::Java.Lang.Object.GetObject<global::AndroidX.Core.App.NotificationCompat.Style> (native_defaultStyle, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SetDefaultStyle (defaultStyle);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

	}
}
