/*
 * Binds the Java CircularRegion class, so managed code can create a region from a radius, latitude
 * and longitude and read those values and a validity flag back. The public constructor builds the
 * Java object through JNI, while each property getter calls the matching Java method through the
 * shared peer-member table. Each getter also has a lazily created delegate and a static n_
 * callback that finds the managed peer and returns its property, so calls can cross from Java into
 * managed overrides as well.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Location
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.location']/class[@name='CircularRegion']"
	[global::Android.Runtime.Register ("com/urbanairship/location/CircularRegion", DoNotGenerateAcw=true)]
	public partial class CircularRegion : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.urbanairship.location']/class[@name='CircularRegion']/field[@name='MAX_RADIUS']"
		[Register ("MAX_RADIUS")]
		public const int MaxRadius = (int) 100000;
		/// <summary>
		/// Lookup table for the Java class and its methods; the constructor and all four getters
		/// resolve their JNI calls through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/location/CircularRegion", typeof (CircularRegion));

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
		/// Used when a Java object already exists, including by subclasses; the transfer argument
		/// decides who owns the reference.
		/// </summary>
		protected CircularRegion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.urbanairship.location']/class[@name='CircularRegion']/constructor[@name='CircularRegion' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'][1] and parameter[3][@type='double'][2]]"
		[Register (".ctor", "(DDD)V", "")]
		public unsafe CircularRegion (double radius, double latitude, double longitude)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so this is normally still zero; if a handle is
			// already set, it returns early so a second Java object is not created for this
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(DDD)V";
			// Argument order must match the (DDD)V signature: radius first, then latitude, then
			// longitude. Swapping them would still compile but would send the values to the wrong
			// Java parameters.
			JniArgumentValue* __jnienv = stackalloc JniArgumentValue [3];
			__jnienv [0] = new JniArgumentValue (radius);
			__jnienv [1] = new JniArgumentValue (latitude);
			__jnienv [2] = new JniArgumentValue (longitude);
			// Passes the runtime type, so a managed subclass is created through its own Java
			// counterpart rather than the base class.
			var __result = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __jnienv);
			// Takes ownership of the local reference returned by creation; this must happen before
			// FinishCreateInstance, which runs the Java constructor against this handle.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __jnienv);
		}

		/// <summary>
		/// Cached so that the marshaling delegate for isValid is built at most once; the handler
		/// only creates it on the first request.
		/// </summary>
		static Delegate? cb_isValid;
#pragma warning disable 0169
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Called from Java when isValid reaches a managed override: it wraps native__this without
		/// taking ownership, then reads IsValid, which dispatches to the managed implementation.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<UrbanAirship.Location.CircularRegion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java isValid virtually, so a Java subclass override is honored; the result is
		/// whatever the Java side returns.
		/// </summary>
		public virtual unsafe bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.location']/class[@name='CircularRegion']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				const string __id = "isValid.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getLatitude;
#pragma warning disable 0169
		static Delegate GetGetLatitudeHandler ()
		{
			if (cb_getLatitude == null)
				cb_getLatitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLatitude);
			return cb_getLatitude;
		}

		static double n_GetLatitude (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<UrbanAirship.Location.CircularRegion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Latitude;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the latitude from the Java object on each access; nothing is cached on the managed
		/// side.
		/// </summary>
		public virtual unsafe double Latitude {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.location']/class[@name='CircularRegion']/method[@name='getLatitude' and count(parameter)=0]"
			[Register ("getLatitude", "()D", "GetGetLatitudeHandler")]
			get {
				const string __id = "getLatitude.()D";
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getLongitude;
#pragma warning disable 0169
		static Delegate GetGetLongitudeHandler ()
		{
			if (cb_getLongitude == null)
				cb_getLongitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLongitude);
			return cb_getLongitude;
		}

		static double n_GetLongitude (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<UrbanAirship.Location.CircularRegion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Longitude;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same double-returning virtual call as Latitude; the __id string must match the Java name
		/// and the ()D descriptor, or the method lookup fails.
		/// </summary>
		public virtual unsafe double Longitude {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.location']/class[@name='CircularRegion']/method[@name='getLongitude' and count(parameter)=0]"
			[Register ("getLongitude", "()D", "GetGetLongitudeHandler")]
			get {
				const string __id = "getLongitude.()D";
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getRadius;
#pragma warning disable 0169
		static Delegate GetGetRadiusHandler ()
		{
			if (cb_getRadius == null)
				cb_getRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetRadius);
			return cb_getRadius;
		}

		static double n_GetRadius (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<UrbanAirship.Location.CircularRegion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Radius;
		}
#pragma warning restore 0169

		/// <summary>
		/// For a region built as new CircularRegion(500, 40.0, -73.0), 500 was the first JNI
		/// argument, and this getter reads the value back through Java getRadius.
		/// </summary>
		public virtual unsafe double Radius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.location']/class[@name='CircularRegion']/method[@name='getRadius' and count(parameter)=0]"
			[Register ("getRadius", "()D", "GetGetRadiusHandler")]
			get {
				const string __id = "getRadius.()D";
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

	}
}
