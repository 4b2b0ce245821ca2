/*
 * Binds an existing Java location-listener class to .NET, so managed code can call its methods and
 * Java can call managed overrides of them. Each Java method is served by three members: a lazily
 * cached delegate, a static n_ entry point that Java invokes, and a managed virtual that calls
 * back into Java through the shared _members table using a "name.signature" id. The n_ entry
 * points find the managed wrapper for the Java object, convert the arguments and call the virtual,
 * so an override in a managed subclass receives the Java call. Strings travel as temporary JNI
 * local references, which each method deletes after its call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zalvefen.Api
{
	/// <java-name>
	/// com/zalvefen/api/LocationCollector
	/// </java-name>
	[global::Android.Runtime.Register ("com/zalvefen/api/LocationCollector", DoNotGenerateAcw=true)]
	public class LocationCollector : global::Java.Lang.Object, global::Android.Locations.ILocationListener {
		/// <summary>
		/// Mirrors the Java field of the registered name. As a C# const, its value is copied into
		/// each calling assembly at compile time, so a change to the Java value only shows up in
		/// callers after they are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("LOCATION_MAX_AGE")]
		protected const int LocationMaxAge = 86400000;
		/// <summary>
		/// Cached entry-point delegates. Each stays null until its Get...Handler is first asked for
		/// it, then holds the delegate that handler built and reuses it on every later request.
		/// </summary>
		static Delegate? cb_getLocationProviders;
		static Delegate? cb_getLastKnownLocation_Ljava_lang_String_;
		static Delegate? cb_isProviderEnabled_Ljava_lang_String_;
		static Delegate? cb_makeLocationRequest_Ljava_lang_String_;
		static Delegate? cb_onLocationChanged_Landroid_location_Location_;
		static Delegate? cb_onProviderDisabled_Ljava_lang_String_;
		static Delegate? cb_onProviderEnabled_Ljava_lang_String_;
		static Delegate? cb_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_;
		/// <summary>
		/// Handle of the Java class, read from the shared member table; new hides the base class's
		/// own class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this binding's Java class and managed type. The
		/// binding runtime compares them with the actual object to choose between a virtual and a
		/// non-virtual Java call, so a managed override that calls the base method does not loop
		/// back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor: it wraps an existing Java object given by its JNI handle, and
		/// transfer says whether this wrapper takes over that reference. No constructor here
		/// creates a new Java instance.
		/// </summary>
		protected LocationCollector (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Named as the connector in the Register attribute of LocationProviders; the runtime asks
		/// for it when a managed override is registered. The null check builds the delegate once
		/// and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetLocationProvidersHandler ()
		{
			if (cb_getLocationProviders == null)
				cb_getLocationProviders = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocationProviders);
			return cb_getLocationProviders;
		}

		/// <summary>
		/// Java calls this when getLocationProviders runs on a managed subclass. It finds the
		/// managed wrapper without taking ownership of the incoming reference, reads the possibly
		/// overridden property, and returns the list to Java as a new local JNI reference.
		/// </summary>
		static IntPtr n_GetLocationProviders (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zalvefen.Api.LocationCollector> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.LocationProviders);
		}

		protected unsafe virtual global::System.Collections.Generic.IList<string> LocationProviders {
			[global::Android.Runtime.Register ("getLocationProviders", "()Ljava/util/List;", "GetGetLocationProvidersHandler")]
			get {
				const string __id = "getLocationProviders.()Ljava/util/List;";
				// Null arguments, because the Java method takes none.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the list wrapper, which
				// then owns and releases it.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetLastKnownLocation_Ljava_lang_String_Handler ()
		{
			if (cb_getLastKnownLocation_Ljava_lang_String_ == null)
				cb_getLastKnownLocation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLastKnownLocation_Ljava_lang_String_);
			return cb_getLastKnownLocation_Ljava_lang_String_;
		}

		/// <summary>
		/// Follows the same pattern with one string argument, which is copied into a managed string
		/// before the virtual is called. The returned Location goes back to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetLastKnownLocation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zalvefen.Api.LocationCollector> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var provider = global::Android.Runtime.JNIEnv.GetString (native_provider, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetLastKnownLocation (provider));
		}

		[global::Android.Runtime.Register ("getLastKnownLocation", "(Ljava/lang/String;)Landroid/location/Location;", "GetGetLastKnownLocation_Ljava_lang_String_Handler")]
		protected unsafe virtual global::Android.Locations.Location? GetLastKnownLocation (string? provider)
		{
			// The provider string becomes a JNI local reference that this method owns. The finally
			// block deletes it even when the Java call throws.
			IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			try {
				// The one-slot argument array lives on the stack and is valid only during this
				// call, which is why it is filled and used inside the try.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_provider);
				const string __id = "getLastKnownLocation.(Ljava/lang/String;)Landroid/location/Location;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference passes to the Location wrapper, which owns it from
				// here on.
				return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
			}
		}

		static Delegate GetIsProviderEnabled_Ljava_lang_String_Handler ()
		{
			if (cb_isProviderEnabled_Ljava_lang_String_ == null)
				cb_isProviderEnabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsProviderEnabled_Ljava_lang_String_);
			return cb_isProviderEnabled_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed bool result goes straight back to Java; unlike the object-returning entry
		/// points, the result needs no reference conversion.
		/// </summary>
		static bool n_IsProviderEnabled_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zalvefen.Api.LocationCollector> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var provider = global::Android.Runtime.JNIEnv.GetString (native_provider, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsProviderEnabled (provider);
		}

		[global::Android.Runtime.Register ("isProviderEnabled", "(Ljava/lang/String;)Z", "GetIsProviderEnabled_Ljava_lang_String_Handler")]
		protected unsafe virtual bool IsProviderEnabled (string? provider)
		{
			IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_provider);
				const string __id = "isProviderEnabled.(Ljava/lang/String;)Z";
				// The result is a primitive, so the argument string is the only thing left to
				// release.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
			}
		}

		static Delegate GetMakeLocationRequest_Ljava_lang_String_Handler ()
		{
			if (cb_makeLocationRequest_Ljava_lang_String_ == null)
				cb_makeLocationRequest_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MakeLocationRequest_Ljava_lang_String_);
			return cb_makeLocationRequest_Ljava_lang_String_;
		}

		/// <summary>
		/// A void entry point: it converts the provider name and calls MakeLocationRequest, so
		/// whatever the request does comes from the Java method or from a managed override.
		/// </summary>
		static void n_MakeLocationRequest_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zalvefen.Api.LocationCollector> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var providerName = global::Android.Runtime.JNIEnv.GetString (native_providerName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.MakeLocationRequest (providerName);
		}

		[global::Android.Runtime.Register ("makeLocationRequest", "(Ljava/lang/String;)V", "GetMakeLocationRequest_Ljava_lang_String_Handler")]
		protected unsafe virtual void MakeLocationRequest (string? providerName)
		{
			IntPtr native_providerName = global::Android.Runtime.JNIEnv.NewString (providerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				const string __id = "makeLocationRequest.(Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_providerName);
			}
		}

		static Delegate GetOnLocationChanged_Landroid_location_Location_Handler ()
		{
			if (cb_onLocationChanged_Landroid_location_Location_ == null)
				cb_onLocationChanged_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLocationChanged_Landroid_location_Location_);
			return cb_onLocationChanged_Landroid_location_Location_;
		}

		/// <summary>
		/// Wraps the incoming Location without taking its reference, which Java still owns for the
		/// length of the call, then dispatches to OnLocationChanged.
		/// </summary>
		static void n_OnLocationChanged_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loc)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zalvefen.Api.LocationCollector> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var loc = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_loc, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnLocationChanged (loc);
		}

		[global::Android.Runtime.Register ("onLocationChanged", "(Landroid/location/Location;)V", "GetOnLocationChanged_Landroid_location_Location_Handler")]
		public unsafe virtual void OnLocationChanged (global::Android.Locations.Location? loc)
		{
			const string __id = "onLocationChanged.(Landroid/location/Location;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null location is sent as a zero handle. Otherwise the wrapper's existing
				// handle is passed, so no reference is created here and none needs deleting.
				__args [0] = new JniArgumentValue ((loc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loc).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns. Without this,
				// it could be finalized and its handle released while Java still uses the raw
				// handle taken above.
				global::System.GC.KeepAlive (loc);
			}
		}

		static Delegate GetOnProviderDisabled_Ljava_lang_String_Handler ()
		{
			if (cb_onProviderDisabled_Ljava_lang_String_ == null)
				cb_onProviderDisabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnProviderDisabled_Ljava_lang_String_);
			return cb_onProviderDisabled_Ljava_lang_String_;
		}

		/// <summary>
		/// The disabled and enabled callbacks use the same single-string pattern as
		/// MakeLocationRequest.
		/// </summary>
		static void n_OnProviderDisabled_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zalvefen.Api.LocationCollector> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var provider = global::Android.Runtime.JNIEnv.GetString (native_provider, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnProviderDisabled (provider);
		}

		[global::Android.Runtime.Register ("onProviderDisabled", "(Ljava/lang/String;)V", "GetOnProviderDisabled_Ljava_lang_String_Handler")]
		public unsafe virtual void OnProviderDisabled (string? provider)
		{
			IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_provider);
				const string __id = "onProviderDisabled.(Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
			}
		}

		static Delegate GetOnProviderEnabled_Ljava_lang_String_Handler ()
		{
			if (cb_onProviderEnabled_Ljava_lang_String_ == null)
				cb_onProviderEnabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnProviderEnabled_Ljava_lang_String_);
			return cb_onProviderEnabled_Ljava_lang_String_;
		}

		static void n_OnProviderEnabled_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zalvefen.Api.LocationCollector> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var provider = global::Android.Runtime.JNIEnv.GetString (native_provider, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnProviderEnabled (provider);
		}

		[global::Android.Runtime.Register ("onProviderEnabled", "(Ljava/lang/String;)V", "GetOnProviderEnabled_Ljava_lang_String_Handler")]
		public unsafe virtual void OnProviderEnabled (string? provider)
		{
			IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_provider);
				const string __id = "onProviderEnabled.(Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
			}
		}

		static Delegate GetOnStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_Handler ()
		{
			if (cb_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_ == null)
				cb_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_OnStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_);
			return cb_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_;
		}

		/// <summary>
		/// Takes three arguments: a provider string, an int status cast to Availability, and a
		/// Bundle wrapped without taking its reference. The cast does no range check, so an int
		/// such as 7 that matches no Availability member still arrives as (Availability)7.
		/// </summary>
		static void n_OnStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider, int native_status, IntPtr native_bundle)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zalvefen.Api.LocationCollector> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var provider = global::Android.Runtime.JNIEnv.GetString (native_provider, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var status = (global::Android.Locations.Availability) native_status;
			var bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnStatusChanged (provider, status, bundle);
		}

		/// <summary>
		/// GeneratedEnum marks that status is a plain int on the Java side; it is sent back as
		/// (int) status below.
		/// </summary>
		[global::Android.Runtime.Register ("onStatusChanged", "(Ljava/lang/String;ILandroid/os/Bundle;)V", "GetOnStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_Handler")]
		public unsafe virtual void OnStatusChanged (string? provider, [global::Android.Runtime.GeneratedEnum] global::Android.Locations.Availability status, global::Android.OS.Bundle? bundle)
		{
			IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_provider);
				__args [1] = new JniArgumentValue ((int) status);
				// A null bundle is sent as a zero handle, like the location in OnLocationChanged.
				__args [2] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				const string __id = "onStatusChanged.(Ljava/lang/String;ILandroid/os/Bundle;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both cleanup steps are needed. The string is a new local reference owned here
				// and must be deleted, while the bundle's handle was only borrowed, so the bundle
				// just has to stay alive until the call ends.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
				global::System.GC.KeepAlive (bundle);
			}
		}

		/// <summary>
		/// Shared member table for the Java class. Every method invocation, handle lookup and
		/// threshold value above goes through it, and as a static readonly field it is built once,
		/// when the type is first used.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zalvefen/api/LocationCollector", typeof (LocationCollector));
	}
}
