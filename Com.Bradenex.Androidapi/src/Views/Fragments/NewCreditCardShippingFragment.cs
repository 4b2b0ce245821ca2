/*
 * Exposes the Java shipping fragment on top of the base fragment peer. NewInstance calls a Java
 * static factory with an Activity and a Bundle. ShippingInfo reads the current ShippingContactInfo
 * from Java, and UpdateViewResourceWithDetails sends one to Java. Java can call the getter and the
 * update method back into managed overrides through the n_ methods. Their delegates are built on
 * first request and cached in the cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Views.Fragments
{
    /// <summary>
    /// <para>A fragment hosting a view with shipping fields. </para>
    /// </summary>
    [global::Android.Runtime.Register ("com/bradenex/androidapi/views/fragments/NewCreditCardShippingFragment", DoNotGenerateAcw=true)]
    public class NewCreditCardShippingFragment : global::Com.Bradenex.Androidapi.Views.Fragments.BradeNexFragment {
		/// <summary>
		/// Cached delegates for the two overridable Java methods; each is built once by its
		/// Get...Handler.
		/// </summary>
		static Delegate cb_getShippingInfo;
		static Delegate cb_updateViewResourceWithDetails_Lcom_bradenex_androidapi_models_ShippingContactInfo_;
#pragma warning disable 0169
		static Delegate GetGetShippingInfoHandler ()
		{
			if (cb_getShippingInfo == null)
				cb_getShippingInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShippingInfo);
			return cb_getShippingInfo;
		}

		/// <summary>
		/// A Java call to getShippingInfo lands here. The managed result goes back as a new local
		/// reference owned by Java, or zero for null.
		/// </summary>
		static IntPtr n_GetShippingInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Views.Fragments.NewCreditCardShippingFragment __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Fragments.NewCreditCardShippingFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ShippingInfo);
		}
#pragma warning restore 0169

		static Delegate GetUpdateViewResourceWithDetails_Lcom_bradenex_androidapi_models_ShippingContactInfo_Handler ()
		{
			if (cb_updateViewResourceWithDetails_Lcom_bradenex_androidapi_models_ShippingContactInfo_ == null)
				cb_updateViewResourceWithDetails_Lcom_bradenex_androidapi_models_ShippingContactInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateViewResourceWithDetails_Lcom_bradenex_androidapi_models_ShippingContactInfo_);
			return cb_updateViewResourceWithDetails_Lcom_bradenex_androidapi_models_ShippingContactInfo_;
		}

		/// <summary>
		/// Both references are wrapped with DoNotTransfer, so Java keeps its own;
		/// shippingContactInfo is null when Java passes null.
		/// </summary>
		static void n_UpdateViewResourceWithDetails_Lcom_bradenex_androidapi_models_ShippingContactInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_shippingContactInfo)
		{
			global::Com.Bradenex.Androidapi.Views.Fragments.NewCreditCardShippingFragment __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Fragments.NewCreditCardShippingFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bradenex.Androidapi.Models.ShippingContactInfo shippingContactInfo = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.ShippingContactInfo> (native_shippingContactInfo, JniHandleOwnership.DoNotTransfer);
			__this.UpdateViewResourceWithDetails (shippingContactInfo);
		}

		/// <summary>
		/// Hides the base class_ref, so code in this type gets the shipping fragment's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Static and shared by all instances; keyed by this class's JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/views/fragments/NewCreditCardShippingFragment", typeof (NewCreditCardShippingFragment));

		protected NewCreditCardShippingFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public NewCreditCardShippingFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means Java created the object, so no second Java
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object, then runs its no-argument constructor, with the
				// handle set in between.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			} finally {
			}
		}

		/// <summary>
		/// Read-only; each read calls Java again, and a Java null gives null.
		/// </summary>
		public virtual unsafe global::Com.Bradenex.Androidapi.Models.ShippingContactInfo ShippingInfo {
			[global::Android.Runtime.Register ("getShippingInfo", "()Lcom/bradenex/androidapi/models/ShippingContactInfo;", "GetGetShippingInfoHandler")]
			get {
				const string __id = "getShippingInfo.()Lcom/bradenex/androidapi/models/ShippingContactInfo;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.ShippingContactInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static factory: it calls Java's newInstance, and the result is wrapped with
		/// TransferLocalRef.
		/// </summary>
		[global::Android.Runtime.Register ("newInstance", "(Landroid/app/Activity;Landroid/os/Bundle;)Lcom/bradenex/androidapi/views/fragments/NewCreditCardShippingFragment;", "")]
		public static unsafe global::Com.Bradenex.Androidapi.Views.Fragments.NewCreditCardShippingFragment NewInstance (global::Android.App.Activity activity, global::Android.OS.Bundle bundle)
		{
			const string __id = "newInstance.(Landroid/app/Activity;Landroid/os/Bundle;)Lcom/bradenex/androidapi/views/fragments/NewCreditCardShippingFragment;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments are passed to Java as null.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Fragments.NewCreditCardShippingFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both wrappers alive until Java returns, so their handles stay valid during
				// the call.
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (bundle);
			}
		}

		/// <summary>
		/// Shares its Java name with the credit card fragment's method but has a different
		/// signature, so __id selects the ShippingContactInfo overload.
		/// </summary>
		[global::Android.Runtime.Register ("updateViewResourceWithDetails", "(Lcom/bradenex/androidapi/models/ShippingContactInfo;)V", "GetUpdateViewResourceWithDetails_Lcom_bradenex_androidapi_models_ShippingContactInfo_Handler")]
		public virtual unsafe void UpdateViewResourceWithDetails (global::Com.Bradenex.Androidapi.Models.ShippingContactInfo shippingContactInfo)
		{
			const string __id = "updateViewResourceWithDetails.(Lcom/bradenex/androidapi/models/ShippingContactInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null shippingContactInfo is sent as Java null.
				__args [0] = new JniArgumentValue ((shippingContactInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shippingContactInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument's wrapper, and with it its handle, alive until the Java call
				// returns.
				GC.KeepAlive (shippingContactInfo);
			}
		}

	}
}
