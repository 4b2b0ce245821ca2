/*
 * Exposes a Java validation class to C#: a singleton getter, a static country list, a nested Java
 * enum naming form fields, and static checks that return the Java method's boolean unchanged.
 * Every call follows one pattern: arguments go into a stack buffer of JNI values, the static
 * method is found in the shared _members cache by its name-plus-signature key, it is invoked, and
 * a finally block deletes temporary string references or keeps passed wrappers alive. No
 * validation logic runs on the managed side, so the rule behind each result lives in the Java
 * class. The nested EditTextFields type has its own cache and supplies the selector for
 * ValidateEditTextString.
 */
using System;
using Android.Runtime;

namespace Com.Bradenex.Androidapi.Services {

	/// <java-name>com/bradenex/androidapi/services/BradeNexValidator</java-name>
	[global::Android.Runtime.Register ("com/bradenex/androidapi/services/BradeNexValidator", DoNotGenerateAcw=true)]
	public class BradeNexValidator : global::Java.Lang.Object {
		/// <summary>
		/// Reads the Java static string array on every access and caches nothing, so repeated reads
		/// in a loop repeat the JNI round trip; TransferLocalRef hands the returned local reference
		/// to the array wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("STATE_NEEDED_COUNTRIES")]
		public static global::System.Collections.Generic.IList<string> StateNeededCountries {
			get {
				// The key joins the Java field name with its type descriptor, an array of
				// java.lang.String.
				const string __id = "STATE_NEEDED_COUNTRIES.[Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the Java class, resolved through the same cache as every other member.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared by every static call below; its keys are name.signature strings, so a typo in an
		/// __id string is only caught when that lookup runs, not at compile time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bradenex/androidapi/services/BradeNexValidator", typeof (BradeNexValidator));

		/// <summary>
		/// Returns the shared per-class cache so the runtime and base class resolve members against
		/// this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold members tell the runtime which Java class and managed type this wrapper
		/// stands for, which it uses when choosing between virtual and non-virtual Java calls.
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
		/// Used by the runtime to wrap an existing Java object rather than create a new one.
		/// </summary>
		protected BradeNexValidator (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexValidator']/constructor[@name='BradeNexValidator' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BradeNexValidator () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer is already bound, so creating another object
			// here would leave two Java instances for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type lets a managed subclass be created through its own Java
				// type rather than through BradeNexValidator.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle is bound between the start and finish steps, so FinishCreateInstance
				// sees this managed object already tied to its Java object; TransferLocalRef lets
				// the wrapper take over the local reference.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexValidator']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Bradenex.Androidapi.Services.BradeNexValidator Instance {
			// Each read crosses into Java anew and calls the static getInstance; nothing is cached
			// on the managed side.
			[global::Android.Runtime.Register ("getInstance", "()Lcom/bradenex/androidapi/services/BradeNexValidator;", "")]
			get {
				const string __id = "getInstance.()Lcom/bradenex/androidapi/services/BradeNexValidator;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef hands the returned reference to GetObject, which finds or
					// creates the managed wrapper; the ! only silences the nullable warning, so a
					// null from Java is not checked here.
					return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexValidator> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexValidator']/method[@name='billingInfoValidation' and count(parameter)=3 and parameter[1][@type='com.bradenex.androidapi.models.BillingContactInfo'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("billingInfoValidation", "(Lcom/bradenex/androidapi/models/BillingContactInfo;ZZ)Z", "")]
		public static unsafe bool BillingInfoValidation (global::Com.Bradenex.Androidapi.Models.BillingContactInfo? billingContactInfo, bool isEmailRequired, bool isFullBillingRequired)
		{
			// Arguments fill the stack buffer in Java parameter order: the contact object, then
			// the email flag, then the full-billing flag; swapping the two booleans still compiles
			// but changes the meaning.
			const string __id = "billingInfoValidation.(Lcom/bradenex/androidapi/models/BillingContactInfo;ZZ)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null contact is sent as IntPtr.Zero, which Java sees as null; otherwise the
				// wrapper's existing Java handle is passed and no new reference is created.
				__args [0] = new global::Java.Interop.JniArgumentValue ((billingContactInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) billingContactInfo).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (isEmailRequired);
				__args [2] = new global::Java.Interop.JniArgumentValue (isFullBillingRequired);
				// InvokeBooleanMethod returns the Java boolean directly; no mapping or caching of
				// results happens here.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// KeepAlive stops the collector from finalizing the wrapper, and so releasing its
				// handle, while Java is still using that handle inside the call.
				global::System.GC.KeepAlive (billingContactInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexValidator']/method[@name='checkCountryHasState' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("checkCountryHasState", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool CheckCountryHasState (string? countryText)
		{
			const string __id = "checkCountryHasState.(Ljava/lang/String;)Z";
			// The managed string becomes a JNI local reference before the try, so the finally can
			// always delete it; each call builds a fresh one.
			IntPtr native_countryText = global::Android.Runtime.JNIEnv.NewString (countryText);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_countryText);
				// The answer is Java's for the exact text given; any case or whitespace handling
				// happens in Java, not here.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_countryText);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexValidator']/method[@name='checkCountryHasZip' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("checkCountryHasZip", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool CheckCountryHasZip (string? countryText)
		{
			// Same shape as CheckCountryHasState; only the method key differs, and both return
			// Java's answer untouched.
			const string __id = "checkCountryHasZip.(Ljava/lang/String;)Z";
			IntPtr native_countryText = global::Android.Runtime.JNIEnv.NewString (countryText);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_countryText);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_countryText);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexValidator']/method[@name='creditCardCVVValidation' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("creditCardCVVValidation", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool CreditCardCVVValidation (string? cvv, string? cardType)
		{
			const string __id = "creditCardCVVValidation.(Ljava/lang/String;Ljava/lang/String;)Z";
			// Both strings are converted before the try and both are deleted in finally; the order
			// cvv then cardType must match the Java signature.
			IntPtr native_cvv = global::Android.Runtime.JNIEnv.NewString (cvv);
			IntPtr native_cardType = global::Android.Runtime.JNIEnv.NewString (cardType);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_cvv);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_cardType);
				// True or false comes straight from Java; no exception is raised here for a
				// rejected CVV.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cvv);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cardType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexValidator']/method[@name='creditCardExpiryDateValidation' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("creditCardExpiryDateValidation", "(II)Z", "")]
		public static unsafe bool CreditCardExpiryDateValidation (int expirationYear, int expirationMonth)
		{
			// This overload takes the year first and the month second, so December 2030 is passed
			// as (2030, 12); IsDateInFuture below takes the opposite order, (12, 2030) for the
			// same date.
			const string __id = "creditCardExpiryDateValidation.(II)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (expirationYear);
				__args [1] = new global::Java.Interop.JniArgumentValue (expirationMonth);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexValidator']/method[@name='creditCardExpiryDateValidation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("creditCardExpiryDateValidation", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool CreditCardExpiryDateValidation (string? expDateString)
		{
			// Shares its Java name with the int overload; the signature in __id is what selects
			// this one, and the accepted string format is decided in Java.
			const string __id = "creditCardExpiryDateValidation.(Ljava/lang/String;)Z";
			IntPtr native_expDateString = global::Android.Runtime.JNIEnv.NewString (expDateString);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_expDateString);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_expDateString);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexValidator']/method[@name='creditCardFullValidation' and count(parameter)=1 and parameter[1][@type='com.bradenex.androidapi.models.CreditCard']]"
		[global::Android.Runtime.Register ("creditCardFullValidation", "(Lcom/bradenex/androidapi/models/CreditCard;)Z", "")]
		public static unsafe bool CreditCardFullValidation (global::Com.Bradenex.Androidapi.Models.CreditCard? creditCard)
		{
			// Passes the card wrapper's existing handle, or IntPtr.Zero for null, and keeps the
			// wrapper alive until the call returns.
			const string __id = "creditCardFullValidation.(Lcom/bradenex/androidapi/models/CreditCard;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((creditCard == null) ? IntPtr.Zero : ((global::Java.Lang.Object) creditCard).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (creditCard);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexValidator']/method[@name='creditCardNumberValidation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("creditCardNumberValidation", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool CreditCardNumberValidation (string? number)
		{
			// The number goes to Java as given; no trimming or digit filtering happens on the
			// managed side.
			const string __id = "creditCardNumberValidation.(Ljava/lang/String;)Z";
			IntPtr native_number = global::Android.Runtime.JNIEnv.NewString (number);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_number);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_number);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexValidator']/method[@name='isDateInFuture' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("isDateInFuture", "(II)Z", "")]
		public static unsafe bool IsDateInFuture (int month, int year)
		{
			// Month comes first here, unlike the int overload of CreditCardExpiryDateValidation;
			// since both arguments are ints, mixing up the two orders gives a different answer
			// without any error.
			const string __id = "isDateInFuture.(II)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (month);
				__args [1] = new global::Java.Interop.JniArgumentValue (year);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexValidator']/method[@name='shippingInfoValidation' and count(parameter)=1 and parameter[1][@type='com.bradenex.androidapi.models.ShippingContactInfo']]"
		[global::Android.Runtime.Register ("shippingInfoValidation", "(Lcom/bradenex/androidapi/models/ShippingContactInfo;)Z", "")]
		public static unsafe bool ShippingInfoValidation (global::Com.Bradenex.Androidapi.Models.ShippingContactInfo? shippingContactInfo)
		{
			// Mirrors BillingInfoValidation with a single object argument; null becomes
			// IntPtr.Zero and the wrapper is kept alive in finally.
			const string __id = "shippingInfoValidation.(Lcom/bradenex/androidapi/models/ShippingContactInfo;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((shippingContactInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shippingContactInfo).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (shippingContactInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexValidator']/method[@name='validateEditTextString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.bradenex.androidapi.services.BradeNexValidator.EditTextFields']]"
		[global::Android.Runtime.Register ("validateEditTextString", "(Ljava/lang/String;Lcom/bradenex/androidapi/services/BradeNexValidator$EditTextFields;)Z", "")]
		public static unsafe bool ValidateEditTextString (string? editTextString, global::Com.Bradenex.Androidapi.Services.BradeNexValidator.EditTextFields? validationType)
		{
			// Mixes the two argument kinds: the text becomes a local reference that the finally
			// deletes, while the enum constant is passed by its existing handle and only kept
			// alive.
			const string __id = "validateEditTextString.(Ljava/lang/String;Lcom/bradenex/androidapi/services/BradeNexValidator$EditTextFields;)Z";
			IntPtr native_editTextString = global::Android.Runtime.JNIEnv.NewString (editTextString);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_editTextString);
				// Pass one of the EditTextFields properties or a ValueOf result; a null selector
				// reaches Java as null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((validationType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validationType).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_editTextString);
				global::System.GC.KeepAlive (validationType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexValidator']/method[@name='validateStoreCard' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("validateStoreCard", "(ZZZ)Z", "")]
		public static unsafe bool ValidateStoreCard (bool isShopperRequirements, bool isSubscriptionCharge, bool isStoreCard)
		{
			// All three flags are passed by value, so nothing needs releasing afterwards and the
			// finally block is empty.
			const string __id = "validateStoreCard.(ZZZ)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// Order matters: shopper requirements, subscription charge, then store card,
				// matching the (ZZZ) signature.
				__args [0] = new global::Java.Interop.JniArgumentValue (isShopperRequirements);
				__args [1] = new global::Java.Interop.JniArgumentValue (isSubscriptionCharge);
				__args [2] = new global::Java.Interop.JniArgumentValue (isStoreCard);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
			}
		}

		/// <java-name>com/bradenex/androidapi/services/BradeNexValidator$EditTextFields</java-name>
		[global::Android.Runtime.Register ("com/bradenex/androidapi/services/BradeNexValidator$EditTextFields", DoNotGenerateAcw=true)]
		public sealed class EditTextFields : global::Java.Lang.Enum {
			/// <summary>
			/// Each constant property reads the Java enum's static field on every access and maps
			/// it to a wrapper; inside this nested class _members refers to its own cache, not the
			/// outer class's.
			/// </summary>
			[global::Android.Runtime.Register ("ADDRESS_FIELD")]
			public static global::Com.Bradenex.Androidapi.Services.BradeNexValidator.EditTextFields AddressField {
				get {
					const string __id = "ADDRESS_FIELD.Lcom/bradenex/androidapi/services/BradeNexValidator$EditTextFields;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexValidator.EditTextFields> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("CITY_FIELD")]
			public static global::Com.Bradenex.Androidapi.Services.BradeNexValidator.EditTextFields CityField {
				get {
					const string __id = "CITY_FIELD.Lcom/bradenex/androidapi/services/BradeNexValidator$EditTextFields;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexValidator.EditTextFields> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("COUNTRY_FIELD")]
			public static global::Com.Bradenex.Androidapi.Services.BradeNexValidator.EditTextFields CountryField {
				get {
					const string __id = "COUNTRY_FIELD.Lcom/bradenex/androidapi/services/BradeNexValidator$EditTextFields;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexValidator.EditTextFields> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("EMAIL_FIELD")]
			public static global::Com.Bradenex.Androidapi.Services.BradeNexValidator.EditTextFields EmailField {
				get {
					const string __id = "EMAIL_FIELD.Lcom/bradenex/androidapi/services/BradeNexValidator$EditTextFields;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexValidator.EditTextFields> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("NAME_FIELD")]
			public static global::Com.Bradenex.Androidapi.Services.BradeNexValidator.EditTextFields NameField {
				get {
					const string __id = "NAME_FIELD.Lcom/bradenex/androidapi/services/BradeNexValidator$EditTextFields;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexValidator.EditTextFields> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("PHONE_FIELD")]
			public static global::Com.Bradenex.Androidapi.Services.BradeNexValidator.EditTextFields PhoneField {
				get {
					const string __id = "PHONE_FIELD.Lcom/bradenex/androidapi/services/BradeNexValidator$EditTextFields;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexValidator.EditTextFields> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("STATE_FIELD")]
			public static global::Com.Bradenex.Androidapi.Services.BradeNexValidator.EditTextFields StateField {
				get {
					const string __id = "STATE_FIELD.Lcom/bradenex/androidapi/services/BradeNexValidator$EditTextFields;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexValidator.EditTextFields> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("ZIP_FIELD")]
			public static global::Com.Bradenex.Androidapi.Services.BradeNexValidator.EditTextFields ZipField {
				get {
					const string __id = "ZIP_FIELD.Lcom/bradenex/androidapi/services/BradeNexValidator$EditTextFields;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexValidator.EditTextFields> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Handle of the nested enum's Java class, whose JNI name uses $ to mark nesting.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Declared inside the nested class, so it hides the outer _members; every lookup here
			/// resolves against the nested Java enum class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bradenex/androidapi/services/BradeNexValidator$EditTextFields", typeof (EditTextFields));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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
			/// Internal because the class is sealed and its instances come only from existing Java
			/// enum constants wrapped by the runtime.
			/// </summary>
			internal EditTextFields (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexValidator.EditTextFields']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/bradenex/androidapi/services/BradeNexValidator$EditTextFields;", "")]
			public static unsafe global::Com.Bradenex.Androidapi.Services.BradeNexValidator.EditTextFields ValueOf (string? name)
			{
				// Looks up a constant by its exact Java name, such as ZIP_FIELD; an unknown name
				// makes the Java enum's valueOf throw IllegalArgumentException, which reaches the
				// caller as a Java exception.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/bradenex/androidapi/services/BradeNexValidator$EditTextFields;";
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The ! only silences the nullable warning; the wrapper returned stands for
					// the constant Java found.
					return global::Java.Lang.Object.GetObject<global::Com.Bradenex.Androidapi.Services.BradeNexValidator.EditTextFields> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.services']/class[@name='BradeNexValidator.EditTextFields']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/bradenex/androidapi/services/BradeNexValidator$EditTextFields;", "")]
			public static unsafe global::Com.Bradenex.Androidapi.Services.BradeNexValidator.EditTextFields[] Values ()
			{
				// Builds a managed array from the Java array of constants; TransferLocalRef lets
				// the conversion release the Java array reference.
				const string __id = "values.()[Lcom/bradenex/androidapi/services/BradeNexValidator$EditTextFields;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (global::Com.Bradenex.Androidapi.Services.BradeNexValidator.EditTextFields[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bradenex.Androidapi.Services.BradeNexValidator.EditTextFields));
				} finally {
				}
			}
		}
	}
}
