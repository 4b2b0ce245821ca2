/*
 * Exposes a Java notification-provider class to managed code, built from a context, config options
 * and an integer layout id. The constructor creates the Java object through JNI unless a handle
 * already exists. When Java calls onBindContentView on an instance, the runtime uses the delegate
 * from the handler method. Its static callback finds the managed wrapper and calls the virtual
 * OnBindContentView, so managed subclasses can override it, while the base version forwards the
 * call back to Java. All JNI lookups go through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Push.Notifications
{
    [global::Android.Runtime.Register("com/urbanairship/push/notifications/CustomLayoutNotificationProvider", DoNotGenerateAcw=true)]
    public class CustomLayoutNotificationProvider : global::UrbanAirship.Push.Notifications.AirshipNotificationProvider
    {
        /// <summary>
        /// The new modifier hides the base class's member table, so lookups here resolve against
        /// this Java class rather than its parent.
        /// </summary>
        new static readonly global::Java.Interop.JniPeerMembers _members =
            new global::Android.Runtime.XAPeerMembers("com/urbanairship/push/notifications/CustomLayoutNotificationProvider",
                typeof (CustomLayoutNotificationProvider));

        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime's virtual-call logic which Java class
        /// and managed type belong to this binding.
        /// </summary>
        protected override System.IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
        /// it.
        /// </summary>
        protected CustomLayoutNotificationProvider (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        internal static new IntPtr class_ref {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/urbanairship/AirshipConfigOptions;I)V", "")]
        public unsafe CustomLayoutNotificationProvider (global::Android.Content.Context context, global::UrbanAirship.AirshipConfigOptions configOptions, int layoutId)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already attached to this wrapper, so no
            // second one is created.
            if (Handle != IntPtr.Zero)
                return;

            // Three JNI argument slots on the stack; a null context or options is passed to Java
            // as a null reference (IntPtr.Zero).
            var __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new JniArgumentValue (configOptions == null ? IntPtr.Zero : ((global::Java.Lang.Object) configOptions).Handle);
            __args [2] = new JniArgumentValue (layoutId);
            // Passing GetType() lets a managed subclass get a Java object of its matching type.
            // SetHandle takes ownership of the returned local reference before
            // FinishCreateInstance runs the Java constructor with the same arguments.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/urbanairship/AirshipConfigOptions;I)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/urbanairship/AirshipConfigOptions;I)V", this, __args);
            // Keeps the argument wrappers reachable until the JNI calls that used their handles
            // have returned.
            global::System.GC.KeepAlive (context);
            global::System.GC.KeepAlive (configOptions);
        }

        /// <summary>
        /// Cached callback delegate, created on first request and then reused; the static field
        /// keeps it from being collected.
        /// </summary>
        static Delegate? cb_onBindContentView_Landroid_widget_RemoteViews_Lcom_urbanairship_push_notifications_NotificationArguments_;

        static Delegate GetOnBindContentView_Landroid_widget_RemoteViews_Lcom_urbanairship_push_notifications_NotificationArguments_Handler ()
        {
            if (cb_onBindContentView_Landroid_widget_RemoteViews_Lcom_urbanairship_push_notifications_NotificationArguments_ == null) {
                cb_onBindContentView_Landroid_widget_RemoteViews_Lcom_urbanairship_push_notifications_NotificationArguments_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBindContentView_Landroid_widget_RemoteViews_Lcom_urbanairship_push_notifications_NotificationArguments_);
            }
            return cb_onBindContentView_Landroid_widget_RemoteViews_Lcom_urbanairship_push_notifications_NotificationArguments_;
        }

        /// <summary>
        /// Entry point Java invokes, given raw JNI references that this method does not own
        /// (DoNotTransfer).
        /// </summary>
        static void n_OnBindContentView_Landroid_widget_RemoteViews_Lcom_urbanairship_push_notifications_NotificationArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentView, IntPtr native_arguments)
        {
            // The null-forgiving operator assumes the receiver always maps to a wrapper, while
            // contentView and arguments may be null if Java passed null.
            var __this = global::Java.Lang.Object.GetObject<global::UrbanAirship.Push.Notifications.CustomLayoutNotificationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var contentView = global::Java.Lang.Object.GetObject<global::Android.Widget.RemoteViews> (native_contentView, JniHandleOwnership.DoNotTransfer);
            var arguments = global::Java.Lang.Object.GetObject<global::UrbanAirship.Push.Notifications.NotificationArguments> (native_arguments, JniHandleOwnership.DoNotTransfer);
            // A virtual call that reaches a managed override if one exists, otherwise the base
            // method below.
            __this.OnBindContentView (contentView, arguments);
        }

        /// <summary>
        /// The third Register argument names the handler method above, which links Java's
        /// onBindContentView to the managed callback.
        /// </summary>
        [global::Android.Runtime.Register ("onBindContentView", "(Landroid/widget/RemoteViews;Lcom/urbanairship/push/notifications/NotificationArguments;)V", "GetOnBindContentView_Landroid_widget_RemoteViews_Lcom_urbanairship_push_notifications_NotificationArguments_Handler")]
        protected virtual unsafe void OnBindContentView (global::Android.Widget.RemoteViews? contentView, global::UrbanAirship.Push.Notifications.NotificationArguments? arguments)
        {
            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((contentView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentView).Handle);
            __args [1] = new JniArgumentValue ((arguments == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arguments).Handle);
            // The method is looked up by its name-plus-signature key and invoked with virtual
            // dispatch on the Java object.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onBindContentView.(Landroid/widget/RemoteViews;Lcom/urbanairship/push/notifications/NotificationArguments;)V", this, __args);
            global::System.GC.KeepAlive (contentView);
            global::System.GC.KeepAlive (arguments);
        }
    }
}
