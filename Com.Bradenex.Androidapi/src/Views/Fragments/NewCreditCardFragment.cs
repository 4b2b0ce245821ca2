/*
 * Exposes the Java credit card fragment on top of the base fragment peer and follows the same
 * two-way pattern. Managed methods call Java through _members, and static n_ callbacks let Java
 * invoke managed overrides found through the handler names in the Register attributes. The static
 * NewInstance calls a Java factory with an Activity and a Bundle and returns the wrapped fragment.
 * The other members read card details, push a CreditCardInfo to Java, run two boolean checks and
 * trigger the finish-with-shipping step. What each step does is decided on the Java side; these
 * members only marshal arguments and results.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Views.Fragments
{
    /// <summary>
    /// <para>A fragment hosting a view with credit card fields. </para>
    /// </summary>
    [global::Android.Runtime.Register ("com/bradenex/androidapi/views/fragments/NewCreditCardFragment", DoNotGenerateAcw=true)]
    public class NewCreditCardFragment : global::Com.Bradenex.Androidapi.Views.Fragments.BradeNexFragment {
		/// <summary>
		/// Cached delegates, each built on first request by its Get...Handler and used when Java
		/// calls a method that a managed subclass may override.
		/// </summary>
		static Delegate cb_getViewResourceDetails;
		static Delegate cb_finishFromFragmentWithShipping;
		static Delegate cb_updateViewResourceWithDetails_Lcom_bradenex_androidapi_models_CreditCardInfo_;
		static Delegate cb_validateAndSetCreditCardInfoAndBillingInfo;
		static Delegate cb_validateStoreCard;
#pragma warning disable 0169
		static Delegate GetGetViewResourceDetailsHandler ()
		{
			if (cb_getViewResourceDetails == null)
				cb_getViewResourceDetails = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewResourceDetails);
			return cb_getViewResourceDetails;
		}

		/// <summary>
		/// A Java call to getViewResourceDetails lands here. The managed result goes back as a new
		/// local reference, or zero for null, which Java then owns.
		/// </summary>
		static IntPtr n_GetViewResourceDetails (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Views.Fragments.NewCreditCardFragment __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Fragments.NewCreditCardFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViewResourceDetails);
		}

		static Delegate GetFinishFromFragmentWithShippingHandler ()
		{
			if (cb_finishFromFragmentWithShipping == null)
				cb_finishFromFragmentWithShipping = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FinishFromFragmentWithShipping);
			return cb_finishFromFragmentWithShipping;
		}

		/// <summary>
		/// Wraps the Java this without taking its reference and makes a virtual call, so any
		/// managed override runs.
		/// </summary>
		static void n_FinishFromFragmentWithShipping (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Views.Fragments.NewCreditCardFragment __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Fragments.NewCreditCardFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FinishFromFragmentWithShipping ();
		}
#pragma warning restore 0169

		static Delegate GetUpdateViewResourceWithDetails_Lcom_bradenex_androidapi_models_CreditCardInfo_Handler ()
		{
			if (cb_updateViewResourceWithDetails_Lcom_bradenex_androidapi_models_CreditCardInfo_ == null)
				cb_updateViewResourceWithDetails_Lcom_bradenex_androidapi_models_CreditCardInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateViewResourceWithDetails_Lcom_bradenex_androidapi_models_CreditCardInfo_);
			return cb_updateViewResourceWithDetails_Lcom_bradenex_androidapi_models_CreditCardInfo_;
		}

		/// <summary>
		/// Both the fragment and the CreditCardInfo are wrapped with DoNotTransfer, so Java keeps
		/// its own references; creditCardInfo is null when Java passes null.
		/// </summary>
		static void n_UpdateViewResourceWithDetails_Lcom_bradenex_androidapi_models_CreditCardInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_creditCardInfo)
		{
			global::Com.Bradenex.Androidapi.Views.Fragments.NewCreditCardFragment __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Fragments.NewCreditCardFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bradenex.Androidapi.Models.CreditCardInfo creditCardInfo = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.CreditCardInfo> (native_creditCardInfo, JniHandleOwnership.DoNotTransfer);
			__this.UpdateViewResourceWithDetails (creditCardInfo);
		}

		static Delegate GetValidateAndSetCreditCardInfoAndBillingInfoHandler ()
		{
			if (cb_validateAndSetCreditCardInfoAndBillingInfo == null)
				cb_validateAndSetCreditCardInfoAndBillingInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ValidateAndSetCreditCardInfoAndBillingInfo);
			return cb_validateAndSetCreditCardInfoAndBillingInfo;
		}

		/// <summary>
		/// The managed bool goes straight back to Java as the boolean result of
		/// validateAndSetCreditCardInfoAndBillingInfo.
		/// </summary>
		static bool n_ValidateAndSetCreditCardInfoAndBillingInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Views.Fragments.NewCreditCardFragment __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Fragments.NewCreditCardFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ValidateAndSetCreditCardInfoAndBillingInfo ();
		}

		static Delegate GetValidateStoreCardHandler ()
		{
			if (cb_validateStoreCard == null)
				cb_validateStoreCard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ValidateStoreCard);
			return cb_validateStoreCard;
		}

		static bool n_ValidateStoreCard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bradenex.Androidapi.Views.Fragments.NewCreditCardFragment __this = global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Fragments.NewCreditCardFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ValidateStoreCard ();
		}

		/// <summary>
		/// new hides the base class_ref, so code in this type gets this Java class rather than the
		/// base fragment class.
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
		/// Static and shared by all instances; keyed by this class's JNI name so its own methods
		/// are found.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/views/fragments/NewCreditCardFragment", typeof (NewCreditCardFragment));

		/// <summary>
		/// Used to wrap an existing Java instance, for example one returned by NewInstance.
		/// </summary>
		protected NewCreditCardFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public NewCreditCardFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and only needs this
			// managed peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object, then runs its no-argument constructor. This sets the
				// handle before Java code can call back into this object.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			} finally {
			}
		}

		/// <summary>
		/// Read-only; each read calls the Java getter again and nothing is cached here.
		/// </summary>
		public virtual unsafe global::Com.Bradenex.Androidapi.Models.CreditCardInfo ViewResourceDetails {
			[global::Android.Runtime.Register ("getViewResourceDetails", "()Lcom/bradenex/androidapi/models/CreditCardInfo;", "GetGetViewResourceDetailsHandler")]
			get {
				const string __id = "getViewResourceDetails.()Lcom/bradenex/androidapi/models/CreditCardInfo;";
				try {
					// The returned local reference passes to the wrapper with TransferLocalRef; a
					// Java null gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Models.CreditCardInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("finishFromFragmentWithShipping", "()V", "GetFinishFromFragmentWithShippingHandler")]
		public virtual unsafe void FinishFromFragmentWithShipping ()
		{
			const string __id = "finishFromFragmentWithShipping.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Static factory: it calls the Java static newInstance, so no fragment handle is needed
		/// beforehand.
		/// </summary>
		[global::Android.Runtime.Register ("newInstance", "(Landroid/app/Activity;Landroid/os/Bundle;)Lcom/bradenex/androidapi/views/fragments/NewCreditCardFragment;", "")]
		public static unsafe global::Com.Bradenex.Androidapi.Views.Fragments.NewCreditCardFragment NewInstance (global::Android.App.Activity activity, global::Android.OS.Bundle bundle)
		{
			const string __id = "newInstance.(Landroid/app/Activity;Landroid/os/Bundle;)Lcom/bradenex/androidapi/views/fragments/NewCreditCardFragment;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments are sent as zero handles, which Java receives as null.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject takes over the returned local reference and may return an existing
				// managed peer if one is already registered for that Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Views.Fragments.NewCreditCardFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both wrappers alive until Java returns, so their handles stay valid during
				// the call.
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (bundle);
			}
		}

		[global::Android.Runtime.Register ("updateViewResourceWithDetails", "(Lcom/bradenex/androidapi/models/CreditCardInfo;)V", "GetUpdateViewResourceWithDetails_Lcom_bradenex_androidapi_models_CreditCardInfo_Handler")]
		public virtual unsafe void UpdateViewResourceWithDetails (global::Com.Bradenex.Androidapi.Models.CreditCardInfo creditCardInfo)
		{
			const string __id = "updateViewResourceWithDetails.(Lcom/bradenex/androidapi/models/CreditCardInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null creditCardInfo is sent as Java null.
				__args [0] = new JniArgumentValue ((creditCardInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) creditCardInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument's wrapper, and with it its handle, alive for the length of
				// the Java call.
				GC.KeepAlive (creditCardInfo);
			}
		}

		[global::Android.Runtime.Register ("validateAndSetCreditCardInfoAndBillingInfo", "()Z", "GetValidateAndSetCreditCardInfoAndBillingInfoHandler")]
		public virtual unsafe bool ValidateAndSetCreditCardInfoAndBillingInfo ()
		{
			const string __id = "validateAndSetCreditCardInfoAndBillingInfo.()Z";
			try {
				// Returns the Java boolean result directly, using the same virtual/non-virtual
				// rule as the base class calls.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("validateStoreCard", "()Z", "GetValidateStoreCardHandler")]
		public virtual unsafe bool ValidateStoreCard ()
		{
			const string __id = "validateStoreCard.()Z";
			try {
				// Returns the Java boolean result directly.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

	}
}
