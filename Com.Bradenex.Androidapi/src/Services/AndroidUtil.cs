/*
 * Exposes the static members of a Java class in the com.bradenex.androidapi.services package to C#
 * through JNI. Each wrapper finds its Java method by a name-plus-signature string in the shared
 * _members table and packs its arguments into a stack array of JNI values. It then calls the
 * static method and turns any returned reference into a managed wrapper or string. Managed strings
 * become Java local references that the finally blocks delete. Managed objects passed as arguments
 * are kept alive with GC.KeepAlive until the Java call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Services {
	/// <summary>
	/// Binds this managed type to the Java class named here; the same class name must be given to
	/// _members below, or member lookups would resolve against a different class.
	/// </summary>
	[Register ("com/bradenex/androidapi/services/AndroidUtil", DoNotGenerateAcw=true)]
	public class AndroidUtil : global::Java.Lang.Object {
		/// <summary>
		/// Raw handle of the Java class held by _members, for code that needs the class itself
		/// rather than an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Single lookup table for this class: it pairs the Java class name with this managed type
		/// and resolves the name.signature keys used by every member below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/services/AndroidUtil", typeof (AndroidUtil));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold properties come from _members, so the Java class and the managed type
		/// that the base class compares against stay in step with the bound class.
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
		/// Wraps a Java object that already exists; transfer tells the base whether this wrapper
		/// takes over the given reference or leaves it with the caller, as happens when GetObject
		/// in Instance meets a new Java object.
		/// </summary>
		protected AndroidUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='AndroidUtil']/constructor[@name='AndroidUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AndroidUtil ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached before this body runs, so
			// creating a second one would leave two Java objects behind one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for GetType(), which is a managed subclass when one is
			// being constructed, so the Java side gets the matching class rather than plain
			// AndroidUtil.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Attaches the new object to this wrapper; TransferLocalRef lets the wrapper take over
			// the local reference returned by the start call.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor (signature ()V) on the attached object; it has
			// to follow SetHandle because it targets this.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='AndroidUtil']/method[@name='getDecimalFormat' and count(parameter)=0]"
		public static unsafe global::Java.Text.DecimalFormat DecimalFormat {
			[Register ("getDecimalFormat", "()Ljava/text/DecimalFormat;", "")]
			get {
				// No arguments, so a null argument pointer is passed; the call returns a local
				// reference to a java.text.DecimalFormat.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDecimalFormat.()Ljava/text/DecimalFormat;", null);
				// GetObject reuses an existing wrapper for that Java object or makes a new one and
				// takes over the local reference; a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DecimalFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='AndroidUtil']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Bradenex.Androidapi.Services.AndroidUtil Instance {
			[Register ("getInstance", "()Lcom/bradenex/androidapi/services/AndroidUtil;", "")]
			get {
				// Each read of Instance makes a fresh JNI call; the object returned comes from the
				// Java getInstance method, not from the constructors above.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/bradenex/androidapi/services/AndroidUtil;", null);
				return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.AndroidUtil> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='AndroidUtil']/method[@name='getCurrencySymbol' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getCurrencySymbol", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetCurrencySymbol (string newCurrencyNameCode)
		{
			// The Java string created here is owned by this method and is deleted in the finally
			// block whether the call returns or throws.
			IntPtr native_newCurrencyNameCode = JNIEnv.NewString (newCurrencyNameCode);
			try {
				// One slot, matching the single parameter in
				// (Ljava/lang/String;)Ljava/lang/String;; stack memory is released when the method
				// returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_newCurrencyNameCode);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCurrencySymbol.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// Copies the returned Java string into a managed string and releases its local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_newCurrencyNameCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='AndroidUtil']/method[@name='hideKeyboardOnLayoutOfEditText' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("hideKeyboardOnLayoutOfEditText", "(Landroid/view/View;)V", "")]
		public static unsafe void HideKeyboardOnLayoutOfEditText (global::Android.Views.View baseView)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is sent to Java as a null reference (IntPtr.Zero); otherwise the
				// view's own Java handle is passed.
				__args [0] = new JniArgumentValue ((baseView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseView).Handle);
				_members.StaticMethods.InvokeVoidMethod ("hideKeyboardOnLayoutOfEditText.(Landroid/view/View;)V", __args);
			} finally {
				// Keeps baseView reachable until Java has returned; without it the collector could
				// finalize the wrapper mid-call and release the handle Java is using.
				GC.KeepAlive (baseView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='AndroidUtil']/method[@name='setFocusOnFirstErrorInput' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("setFocusOnFirstErrorInput", "(Landroid/view/View;)V", "")]
		public static unsafe void SetFocusOnFirstErrorInput (global::Android.Views.View view)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same pattern as above: null maps to a Java null, and the KeepAlive in finally
				// holds view until the call ends.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setFocusOnFirstErrorInput.(Landroid/view/View;)V", __args);
			} finally {
				GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='AndroidUtil']/method[@name='setFocusOnLayoutOfEditText' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View']]"
		[Register ("setFocusOnLayoutOfEditText", "(Landroid/view/View;Landroid/view/View;)V", "")]
		public static unsafe void SetFocusOnLayoutOfEditText (global::Android.Views.View baseView, global::Android.Views.View targetView)
		{
			try {
				// Two slots in signature order (View, View): index 0 is baseView and index 1 is
				// targetView, so swapping them swaps their roles on the Java side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((baseView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseView).Handle);
				__args [1] = new JniArgumentValue ((targetView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetView).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setFocusOnLayoutOfEditText.(Landroid/view/View;Landroid/view/View;)V", __args);
			} finally {
				// Each view needs its own KeepAlive because Java reads both handles during the
				// call.
				GC.KeepAlive (baseView);
				GC.KeepAlive (targetView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='AndroidUtil']/method[@name='setLocale' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("setLocale", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void SetLocale (global::Android.Content.Context context, string lang)
		{
			// Only lang needs a new Java string; context already has a Java handle, so only the
			// string reference is deleted later.
			IntPtr native_lang = JNIEnv.NewString (lang);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_lang);
				_members.StaticMethods.InvokeVoidMethod ("setLocale.(Landroid/content/Context;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_lang);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='AndroidUtil']/method[@name='setVisabilityRecursive' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='int']]"
		[Register ("setVisabilityRecursive", "(Landroid/view/ViewGroup;I)V", "")]
		public static unsafe void SetVisabilityRecursive (global::Android.Views.ViewGroup vg, int visability)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((vg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vg).Handle);
				// The int goes straight into its JNI slot (signature letter I), so unlike vg it
				// needs no handle, no deletion and no KeepAlive.
				__args [1] = new JniArgumentValue (visability);
				_members.StaticMethods.InvokeVoidMethod ("setVisabilityRecursive.(Landroid/view/ViewGroup;I)V", __args);
			} finally {
				GC.KeepAlive (vg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='AndroidUtil']/method[@name='stringify' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("stringify", "(Ljava/lang/Object;)Ljava/lang/String;", "")]
		public static unsafe string Stringify (global::Java.Lang.Object s)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Any Java object wrapper is accepted here; a null argument is sent as a Java
				// null.
				__args [0] = new JniArgumentValue ((s == null) ? IntPtr.Zero : ((global::Java.Lang.Object) s).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("stringify.(Ljava/lang/Object;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (s);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='AndroidUtil']/method[@name='stringify' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[Register ("stringify", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/String;", "")]
		public static unsafe string Stringify (global::Java.Lang.Object main, global::Java.Lang.Object secondary)
		{
			// Of the two Stringify overloads, this one binds to the Java signature with two
			// Ljava/lang/Object; parameters, so the C# overload chosen by argument count decides
			// which Java overload runs.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((main == null) ? IntPtr.Zero : ((global::Java.Lang.Object) main).Handle);
				__args [1] = new JniArgumentValue ((secondary == null) ? IntPtr.Zero : ((global::Java.Lang.Object) secondary).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("stringify.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/String;", __args);
				// The result is handled as in the one-argument form: the Java string is copied to
				// managed memory and its reference released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (main);
				GC.KeepAlive (secondary);
			}
		}

	}
}
