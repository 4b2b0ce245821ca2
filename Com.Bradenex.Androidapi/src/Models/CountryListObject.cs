/*
 * Exposes a Java class with two string values and one int value to C#, along with a static Java
 * method that builds a list of such objects from three parallel arrays. Each C# property getter
 * and setter converts its argument into a JNI value and calls the matching Java method through the
 * shared `_members` table. In the other direction, Java can call back into managed code through
 * the static `n_` methods: each `Get...Handler` method wraps its `n_` method in a cached delegate.
 * The `n_` methods look up the managed peer and forward to the virtual property, so a C# override
 * answers Java callers too.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='CountryListObject']"
	[global::Android.Runtime.Register ("com/bradenex/androidapi/models/CountryListObject", DoNotGenerateAcw=true)]
	public class CountryListObject : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer-member table that every call
		/// in this type goes through.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the member table it uses to resolve method IDs for this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Along with `ThresholdType` below, reports this binding's Java class and managed type to
		/// the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; `transfer` states whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected CountryListObject (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the JNI class name, so each method lookup below resolves against that Java
		/// class; it is shared by all instances and by the static method.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bradenex/androidapi/models/CountryListObject", typeof (CountryListObject));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='CountryListObject']/constructor[@name='CountryListObject' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;I)V", "")]
		public unsafe CountryListObject (string? countryFullName, string? countryInitial, int drawable) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this instance, so creating
			// a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references that must outlive the constructor call, and
			// the `finally` block releases them.
			IntPtr native_countryFullName = global::Android.Runtime.JNIEnv.NewString (countryFullName);
			IntPtr native_countryInitial = global::Android.Runtime.JNIEnv.NewString (countryInitial);
			try {
				// Slot order follows the signature `(String, String, int)`: slot 0 holds the full
				// name, slot 1 the initial and slot 2 `drawable`.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_countryFullName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_countryInitial);
				__args [2] = new global::Java.Interop.JniArgumentValue (drawable);
				// Construction is split into two steps. `StartCreateInstance` allocates the Java
				// object for the runtime type, which may be a subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;I)V", this.GetType (), __args);
				// The new local reference is handed to this wrapper before `FinishCreateInstance`,
				// so the object has a handle when the Java constructor completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;I)V", this, __args);
			} finally {
				// Runs even if construction throws, so the temporary string references are never
				// leaked.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_countryFullName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_countryInitial);
			}
		}
		/// <summary>
		/// Built on first request and then reused, so every later registration gets the same
		/// delegate.
		/// </summary>
		static Delegate? cb_getCountryFullName;
		/// <summary>
		/// Named in the getter's `Register` attribute; it supplies the callback Java uses when a
		/// managed subclass overrides the getter.
		/// </summary>
		static Delegate GetGetCountryFullNameHandler ()
		{
			if (cb_getCountryFullName == null)
				cb_getCountryFullName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCountryFullName);
			return cb_getCountryFullName;
		}
		/// <summary>
		/// Java-to-managed entry point. It gets the wrapper for `native__this` without taking
		/// ownership of the reference and returns a new Java string built from the virtual
		/// property.
		/// </summary>
		static IntPtr n_GetCountryFullName (IntPtr jnienv, IntPtr native__this)
		{
			CountryListObject? __this = global::Java.Lang.Object.GetObject<CountryListObject?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CountryFullName);
		}
		static Delegate? cb_setCountryFullName_Ljava_lang_String_;
		static Delegate GetSetCountryFullName_Ljava_lang_String_Handler ()
		{
			if (cb_setCountryFullName_Ljava_lang_String_ == null)
				cb_setCountryFullName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCountryFullName_Ljava_lang_String_);
			return cb_setCountryFullName_Ljava_lang_String_;
		}
		/// <summary>
		/// Converts the incoming Java string without taking over its reference, which belongs to
		/// the calling JNI frame, then routes it through the managed setter.
		/// </summary>
		static void n_SetCountryFullName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_countryFullNameListObjects)
		{
			CountryListObject? __this = global::Java.Lang.Object.GetObject<CountryListObject?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? value = JNIEnv.GetString (native_countryFullNameListObjects, JniHandleOwnership.DoNotTransfer);
			__this.CountryFullName = value;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='CountryListObject']/method[@name='getCountryFullName' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='CountryListObject']/method[@name='setCountryFullName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string? CountryFullName {
			[Register ("getCountryFullName", "()Ljava/lang/String;", "GetGetCountryFullNameHandler")]
			get {
				const string __id = "getCountryFullName.()Ljava/lang/String;";
				// The Java getter returns a local reference; `TransferLocalRef` lets `GetString`
				// take it over and free it after converting.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCountryFullName", "(Ljava/lang/String;)V", "GetSetCountryFullName_Ljava_lang_String_Handler")]
			set {
				// A temporary Java string for the setter argument; it is deleted in `finally` once
				// the Java call returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setCountryFullName.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy, cached delegate pattern as the full-name handlers, applied to the initial
		/// getter.
		/// </summary>
		static Delegate? cb_getCountryInitial;
		static Delegate GetGetCountryInitialHandler ()
		{
			if (cb_getCountryInitial == null)
				cb_getCountryInitial = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCountryInitial);
			return cb_getCountryInitial;
		}
		/// <summary>
		/// Mirrors `n_GetCountryFullName` for the initial.
		/// </summary>
		static IntPtr n_GetCountryInitial (IntPtr jnienv, IntPtr native__this)
		{
			CountryListObject? __this = global::Java.Lang.Object.GetObject<CountryListObject?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CountryInitial);
		}
		static Delegate? cb_setCountryInitial_Ljava_lang_String_;
		static Delegate GetSetCountryInitial_Ljava_lang_String_Handler ()
		{
			if (cb_setCountryInitial_Ljava_lang_String_ == null)
				cb_setCountryInitial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCountryInitial_Ljava_lang_String_);
			return cb_setCountryInitial_Ljava_lang_String_;
		}
		/// <summary>
		/// Mirrors `n_SetCountryFullName_Ljava_lang_String_`: the Java string is read without
		/// ownership and assigned through the virtual property.
		/// </summary>
		static void n_SetCountryInitial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_countryInitial)
		{
			CountryListObject? __this = global::Java.Lang.Object.GetObject<CountryListObject?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? value = JNIEnv.GetString (native_countryInitial, JniHandleOwnership.DoNotTransfer);
			__this.CountryInitial = value;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='CountryListObject']/method[@name='getCountryInitial' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='CountryListObject']/method[@name='setCountryInitial' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string? CountryInitial {
			[Register ("getCountryInitial", "()Ljava/lang/String;", "GetGetCountryInitialHandler")]
			get {
				const string __id = "getCountryInitial.()Ljava/lang/String;";
				// Returns the Java string for the initial; ownership of its local reference passes
				// to `GetString`, as in `CountryFullName`.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCountryInitial", "(Ljava/lang/String;)V", "GetSetCountryInitial_Ljava_lang_String_Handler")]
			set {
				// The same create, call and delete sequence that the `CountryFullName` setter
				// uses.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setCountryInitial.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The int getter and setter need no string conversion, so their callbacks pass plain ints.
		/// </summary>
		static Delegate? cb_getDrawable;
		static Delegate GetGetDrawableHandler ()
		{
			if (cb_getDrawable == null)
				cb_getDrawable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDrawable);
			return cb_getDrawable;
		}
		/// <summary>
		/// Returns the int straight from the managed property, with no JNI reference to manage.
		/// </summary>
		static int n_GetDrawable (IntPtr jnienv, IntPtr native__this)
		{
			CountryListObject? __this = global::Java.Lang.Object.GetObject<CountryListObject?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Drawable;
		}
		static Delegate? cb_setDrawable_I;
		static Delegate GetSetDrawable_IHandler ()
		{
			if (cb_setDrawable_I == null)
				cb_setDrawable_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDrawable_I);
			return cb_setDrawable_I;
		}
		/// <summary>
		/// Assigns the int Java passed through the managed setter, so any override runs.
		/// </summary>
		static void n_SetDrawable_I (IntPtr jnienv, IntPtr native__this, int drawable)
		{
			CountryListObject? __this = global::Java.Lang.Object.GetObject<CountryListObject?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Drawable = drawable;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='CountryListObject']/method[@name='getDrawable' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='CountryListObject']/method[@name='setDrawable' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int Drawable {
			[Register ("getDrawable", "()I", "GetGetDrawableHandler")]
			get {
				const string __id = "getDrawable.()I";
				// A primitive `int` comes back by value, so there is no reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDrawable", "(I)V", "GetSetDrawable_IHandler")]
			set {
				// An int argument needs no temporary JNI object, which is why this setter has no
				// `try`/`finally`, unlike the string setters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				const string __id = "setDrawable.(I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='CountryListObject']/method[@name='getCountryListObject' and count(parameter)=3 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='int[]']]"
		[Register ("getCountryListObject", "([Ljava/lang/String;[Ljava/lang/String;[I)Ljava/util/ArrayList;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Com.Bradenex.Androidapi.Models.CountryListObject>? GetCountryListObject (string[]? countryFullNameList, string[]? countryInitialList, int[]? drawableList)
		{
			// Called as a Java static method; the returned `ArrayList` is wrapped as an `IList` of
			// these objects.
			const string __id = "getCountryListObject.([Ljava/lang/String;[Ljava/lang/String;[I)Ljava/util/ArrayList;";
			// Each managed array is copied into a new Java array. The `finally` block below checks
			// each array for null before it copies back or frees, so a null argument is never
			// touched there.
			IntPtr native_countryFullNameList = JNIEnv.NewArray (countryFullNameList);
			IntPtr native_countryInitialList = JNIEnv.NewArray (countryInitialList);
			IntPtr native_drawableList = JNIEnv.NewArray (drawableList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_countryFullNameList);
				__args [1] = new JniArgumentValue (native_countryInitialList);
				__args [2] = new JniArgumentValue (native_drawableList);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// `FromJniHandle` takes over the returned local reference and wraps the Java list,
				// rather than copying it into a managed list.
				return global::Android.Runtime.JavaList<global::Com.Bradenex.Androidapi.Models.CountryListObject>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies the Java array contents back into the caller's managed array, so any
				// change Java made to the elements is visible to the caller, and then frees the
				// local reference.
				if (countryFullNameList != null) {
					JNIEnv.CopyArray (native_countryFullNameList, countryFullNameList);
					JNIEnv.DeleteLocalRef (native_countryFullNameList);
				}
				if (countryInitialList != null) {
					JNIEnv.CopyArray (native_countryInitialList, countryInitialList);
					JNIEnv.DeleteLocalRef (native_countryInitialList);
				}
				// The int array goes through the same copy-back and release steps as the two
				// string arrays.
				if (drawableList != null) {
					JNIEnv.CopyArray (native_drawableList, drawableList);
					JNIEnv.DeleteLocalRef (native_drawableList);
				}
				// Keeps the managed arrays reachable until the native work and the copy-back have
				// finished.
				GC.KeepAlive (countryFullNameList);
				GC.KeepAlive (countryInitialList);
				GC.KeepAlive (drawableList);
			}
		}

	}
}
