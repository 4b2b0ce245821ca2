/*
 * Exposes a Java class's static broadcast helpers to C# through JNI. The string constants hold the
 * intent actions, and the static methods turn a Context, strings, a flag or a BroadcastReceiver
 * into a JNI argument array, then call the Java static method that has the same name and
 * signature. Every call goes through the shared _members table, which ties this managed type to
 * its Java class and resolves methods by key. Each method turns managed strings into Java local
 * references first and deletes them in a finally block. It also keeps the managed Context and
 * receiver reachable until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Services {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexLocalBroadcastManager']"
	[global::Android.Runtime.Register ("com/bradenex/androidapi/services/BradeNexLocalBroadcastManager", DoNotGenerateAcw=true)]
	public partial class BradeNexLocalBroadcastManager : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexLocalBroadcastManager']/field[@name='COUNTRY_CHANGE_REQUEST']"
		[Register ("COUNTRY_CHANGE_REQUEST")]
		public const string CountryChangeRequest = (string) "com.bradenex.intent.COUNTRY_CHANGE_REQUEST";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexLocalBroadcastManager']/field[@name='COUNTRY_CHANGE_RESPONSE']"
		[Register ("COUNTRY_CHANGE_RESPONSE")]
		public const string CountryChangeResponse = (string) "com.bradenex.intent.COUNTRY_CHANGE_RESPONSE";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexLocalBroadcastManager']/field[@name='CURRENCY_UPDATED_EVENT']"
		[Register ("CURRENCY_UPDATED_EVENT")]
		public const string CurrencyUpdatedEvent = (string) "com.bradenex.intent.CURRENCY_UPDATED_EVENT";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexLocalBroadcastManager']/field[@name='NEW_CARD_SHIPPING_CHANGE']"
		[Register ("NEW_CARD_SHIPPING_CHANGE")]
		public const string NewCardShippingChange = (string) "com.bradenex.intent.NEW_CARD_SHIPPING_CHANGE";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexLocalBroadcastManager']/field[@name='ONE_LINE_CC_EDIT_FINISH']"
		[Register ("ONE_LINE_CC_EDIT_FINISH")]
		public const string OneLineCcEditFinish = (string) "com.bradenex.intent.ONE_LINE_CC_EDIT_FINISH";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexLocalBroadcastManager']/field[@name='SHIPPING_SWITCH_ACTIVATED']"
		[Register ("SHIPPING_SWITCH_ACTIVATED")]
		public const string ShippingSwitchActivated = (string) "com.bradenex.intent.SHIPPING_SWITCH_ACTIVATED";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexLocalBroadcastManager']/field[@name='STATE_CHANGE_REQUEST']"
		[Register ("STATE_CHANGE_REQUEST")]
		public const string StateChangeRequest = (string) "com.bradenex.intent.STATE_CHANGE_REQUEST";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexLocalBroadcastManager']/field[@name='STATE_CHANGE_RESPONSE']"
		[Register ("STATE_CHANGE_RESPONSE")]
		public const string StateChangeResponse = (string) "com.bradenex.intent.STATE_CHANGE_RESPONSE";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexLocalBroadcastManager']/field[@name='SUMMARIZED_BILLING_CHANGE']"
		[Register ("SUMMARIZED_BILLING_CHANGE")]
		public const string SummarizedBillingChange = (string) "com.bradenex.intent.SUMMARIZED_BILLING_CHANGE";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexLocalBroadcastManager']/field[@name='SUMMARIZED_BILLING_EDIT']"
		[Register ("SUMMARIZED_BILLING_EDIT")]
		public const string SummarizedBillingEdit = (string) "com.bradenex.intent.SUMMARIZED_BILLING_EDIT";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexLocalBroadcastManager']/field[@name='SUMMARIZED_SHIPPING_CHANGE']"
		[Register ("SUMMARIZED_SHIPPING_CHANGE")]
		public const string SummarizedShippingChange = (string) "com.bradenex.intent.SUMMARIZED_SHIPPING_CHANGE";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexLocalBroadcastManager']/field[@name='SUMMARIZED_SHIPPING_EDIT']"
		[Register ("SUMMARIZED_SHIPPING_EDIT")]
		public const string SummarizedShippingEdit = (string) "com.bradenex.intent.SUMMARIZED_SHIPPING_EDIT";

		/// <summary>
		/// Per-type lookup table that binds this managed class to the Java class path. The
		/// constructor and every static method resolve their Java methods through it. If the path
		/// string differs from the real Java class, lookups fail at run time rather than at build
		/// time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/services/BradeNexLocalBroadcastManager", typeof (BradeNexLocalBroadcastManager));

		/// <summary>
		/// Raw jclass handle for the bound Java class, read from the same cached peer type as
		/// ThresholdClass. It hides the base member of the same name.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own table lets the base Java.Lang.Object resolve instance members
		/// against this Java class instead of the parent's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this wrapper binds. The base class uses them to tell an instance of exactly this type
		/// apart from a managed subclass.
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
		/// Wraps an existing Java object instead of creating one. The transfer value decides who
		/// owns the incoming JNI reference: with TransferLocalRef the wrapper takes it over, and
		/// with DoNotTransfer the caller keeps it.
		/// </summary>
		protected BradeNexLocalBroadcastManager (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexLocalBroadcastManager']/constructor[@name='BradeNexLocalBroadcastManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BradeNexLocalBroadcastManager () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be attached before this body runs, for example when a managed
			// subclass is being activated from Java. In that case a second Java instance must not
			// be created, so the constructor returns early.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Creation is split in two steps around SetHandle. Passing the runtime type lets a
			// managed subclass get an instance of its own Java peer class. For this exact type the
			// object is built in the start step, while for a subclass FinishCreateInstance runs
			// the ()V constructor.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Binding the handle before the finish step means any managed callback made during
			// Java construction already finds this wrapper. TransferLocalRef hands the fresh local
			// reference to the wrapper, so nothing else deletes it.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexLocalBroadcastManager']/method[@name='registerReceiver' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.content.BroadcastReceiver']]"
		[Register ("registerReceiver", "(Landroid/content/Context;Ljava/lang/String;Landroid/content/BroadcastReceiver;)V", "")]
		public static unsafe void RegisterReceiver (global::Android.Content.Context? context, string? e, global::Android.Content.BroadcastReceiver? broadcastReceiver)
		{
			// NewString returns a Java local reference for the action string; a null managed
			// string gives a zero handle, which Java sees as null.
			IntPtr native_e = JNIEnv.NewString (e);
			try {
				// Slot order must match the JNI signature exactly: Context, String,
				// BroadcastReceiver. A null managed object is passed as a zero handle, so Java
				// receives null rather than the call throwing on the managed side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_e);
				__args [2] = new JniArgumentValue ((broadcastReceiver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) broadcastReceiver).Handle);
				// The lookup key is the Java method name, a dot and its JNI signature. Renaming
				// either one without changing the Java class makes this lookup fail when the
				// method is first called.
				_members.StaticMethods.InvokeVoidMethod ("registerReceiver.(Landroid/content/Context;Ljava/lang/String;Landroid/content/BroadcastReceiver;)V", __args);
			} finally {
					// Deleting in finally frees the local reference even when the Java call
					// throws. The JNI local reference table is limited, so repeated calls that
					// leaked references could exhaust it.
					JNIEnv.DeleteLocalRef (native_e);
				// Only the handles went into the argument array, so nothing else holds the managed
				// wrappers. KeepAlive stops the collector from finalizing them while Java is still
				// using their handles.
				GC.KeepAlive (context);
				GC.KeepAlive (broadcastReceiver);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexLocalBroadcastManager']/method[@name='sendMessage' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("sendMessage", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SendMessage (global::Android.Content.Context? context, string? e, string? tag)
		{
			// Both strings become separate local references before the try block and are freed
			// together in finally.
			IntPtr native_e = JNIEnv.NewString (e);
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null context is passed to Java as null, the same as in every method of this
				// class.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_e);
				__args [2] = new JniArgumentValue (native_tag);
				// The three-string signature here picks a different Java overload from the
				// four-argument forms below, even though all of them share the sendMessage name.
				_members.StaticMethods.InvokeVoidMethod ("sendMessage.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
					JNIEnv.DeleteLocalRef (native_e);
					JNIEnv.DeleteLocalRef (native_tag);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexLocalBroadcastManager']/method[@name='sendMessage' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("sendMessage", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SendMessage (global::Android.Content.Context? context, string? e, string? Msg, string? tag)
		{
			// Form with an extra message string between the action and the tag. The three strings
			// are converted in parameter order, and that order must match the slots below.
			IntPtr native_e = JNIEnv.NewString (e);
			IntPtr native_Msg = JNIEnv.NewString (Msg);
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_e);
				__args [2] = new JniArgumentValue (native_Msg);
				__args [3] = new JniArgumentValue (native_tag);
				// The signature string has three String types after Context. That distinguishes it
				// from the boolean form, which has the same number of arguments.
				_members.StaticMethods.InvokeVoidMethod ("sendMessage.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
					JNIEnv.DeleteLocalRef (native_e);
					JNIEnv.DeleteLocalRef (native_Msg);
					JNIEnv.DeleteLocalRef (native_tag);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexLocalBroadcastManager']/method[@name='sendMessage' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String']]"
		[Register ("sendMessage", "(Landroid/content/Context;Ljava/lang/String;ZLjava/lang/String;)V", "")]
		public static unsafe void SendMessage (global::Android.Content.Context? context, string? e, bool Msg, string? tag)
		{
			// C# chooses this overload when a bool is passed as the third argument. Only two
			// strings need local references here.
			IntPtr native_e = JNIEnv.NewString (e);
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_e);
				// A bool is a JNI primitive, so it goes straight into the slot and needs no
				// reference or cleanup. The Z in the signature below marks it.
				__args [2] = new JniArgumentValue (Msg);
				__args [3] = new JniArgumentValue (native_tag);
				_members.StaticMethods.InvokeVoidMethod ("sendMessage.(Landroid/content/Context;Ljava/lang/String;ZLjava/lang/String;)V", __args);
			} finally {
					JNIEnv.DeleteLocalRef (native_e);
					JNIEnv.DeleteLocalRef (native_tag);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexLocalBroadcastManager']/method[@name='sendMessage' and count(parameter)=7 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String']]"
		[Register ("sendMessage", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SendMessage (global::Android.Content.Context? context, string? e, string? title1, string? msg1, string? title2, string? msg2, string? tag)
		{
			// Seven-argument form carrying two title and message pairs. The array order is
			// context, action, title1, msg1, title2, msg2, tag, which matches the signature on the
			// invoke line.
			IntPtr native_e = JNIEnv.NewString (e);
			IntPtr native_title1 = JNIEnv.NewString (title1);
			IntPtr native_msg1 = JNIEnv.NewString (msg1);
			IntPtr native_title2 = JNIEnv.NewString (title2);
			IntPtr native_msg2 = JNIEnv.NewString (msg2);
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_e);
				__args [2] = new JniArgumentValue (native_title1);
				__args [3] = new JniArgumentValue (native_msg1);
				__args [4] = new JniArgumentValue (native_title2);
				__args [5] = new JniArgumentValue (native_msg2);
				__args [6] = new JniArgumentValue (native_tag);
				_members.StaticMethods.InvokeVoidMethod ("sendMessage.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
					// Each of the six local references created above is released exactly once.
					JNIEnv.DeleteLocalRef (native_e);
					JNIEnv.DeleteLocalRef (native_title1);
					JNIEnv.DeleteLocalRef (native_msg1);
					JNIEnv.DeleteLocalRef (native_title2);
					JNIEnv.DeleteLocalRef (native_msg2);
					JNIEnv.DeleteLocalRef (native_tag);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexLocalBroadcastManager']/method[@name='unregisterReceiver' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.BroadcastReceiver']]"
		[Register ("unregisterReceiver", "(Landroid/content/Context;Landroid/content/BroadcastReceiver;)V", "")]
		public static unsafe void UnregisterReceiver (global::Android.Content.Context? context, global::Android.Content.BroadcastReceiver? broadcastReceiver)
		{
			// No strings are created, so the try block only keeps both managed wrappers reachable
			// until the Java call ends.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing the same managed receiver that was given to RegisterReceiver passes the
				// same Java peer handle to the Java side.
				__args [1] = new JniArgumentValue ((broadcastReceiver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) broadcastReceiver).Handle);
				_members.StaticMethods.InvokeVoidMethod ("unregisterReceiver.(Landroid/content/Context;Landroid/content/BroadcastReceiver;)V", __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (broadcastReceiver);
			}
		}

	}
}
