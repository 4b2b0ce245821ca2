/*
 * Wraps a Java object that holds a float brac value and a long calibrationDate, so managed code
 * can create one and read both values through JNI. The public constructor builds the Java instance
 * and binds this wrapper to its handle. The properties call the Java getters through the shared
 * static _members table. The static n_ methods handle calls in the other direction: Java reaches
 * them through the delegates returned by the Get...Handler methods, and they forward to the
 * managed virtual properties, so Java sees any managed override.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Breathcheck.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.breathcheck.model']/class[@name='BrACTestResult']"
	[global::Android.Runtime.Register ("com/bellevia/breathcheck/model/BrACTestResult", DoNotGenerateAcw=true)]
	public class BrACTestResult : global::Java.Lang.Object {
		/// <summary>
		/// Exposes the JNI class handle held by _members to other code in this assembly; it returns
		/// the same reference as ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so member lookups the base
		/// makes resolve against this Java class and not a parent.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2078:UnrecognizedReflectionPattern",
		                                                         Justification = "The signature is used to look up `_members` from a class token, so this is safe.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2060:UnrecognizedReflectionPattern",
		                                                         Justification = "The signature is used to look up `_members` from a class token, so this is safe.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Together with ThresholdClass, this reports the Java class and managed type that _members
		/// was built for to the base class, which compares them with the instance's runtime type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2060:UnrecognizedReflectionPattern",
		                                                         Justification = "The signature is used to look up `_members` from a class token, so this is safe.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected BrACTestResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.breathcheck.model']/class[@name='BrACTestResult']/constructor[@name='BrACTestResult' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='long']]"
		[Register (".ctor", "(FJ)V", "")]
		public unsafe BrACTestResult (float brac, long calibrationDate)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Base construction starts with a zero handle, so a non-zero handle here means a Java
			// object is already attached, and creating another one would leave it orphaned.
			if (Handle != IntPtr.Zero)
				return;

			// The descriptor must match the Java constructor exactly: F for the float, then J for
			// the long, returning void.
			const string __id = "(FJ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Slots follow the descriptor order, so new BrACTestResult(0.4f, 1000L) passes 0.4 in
			// slot 0 and 1000 in slot 1.
			__args [0] = new JniArgumentValue (brac);
			__args [1] = new JniArgumentValue (calibrationDate);
			// Passing GetType() instead of a fixed type lets a managed subclass be created with
			// its own Java peer class; the Java constructor has not run yet at this point.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The wrapper takes over the returned local reference; FinishCreateInstance then runs
			// the Java constructor on this handle with the same arguments.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of getBrac; it is built on the first
		/// request and reused afterwards.
		/// </summary>
		static Delegate? cb_getBrac;
#pragma warning disable 0169
		static Delegate GetGetBracHandler ()
		{
			if (cb_getBrac == null)
				cb_getBrac = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetBrac);
			return cb_getBrac;
		}

		static float n_GetBrac (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because native__this belongs to the Java caller; this finds or
			// creates the managed wrapper for that reference.
			var __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Breathcheck.Model.BrACTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Brac;
		}
#pragma warning restore 0169

		public virtual unsafe float Brac {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.model']/class[@name='BrACTestResult']/method[@name='getBrac' and count(parameter)=0]"
			[Register ("getBrac", "()F", "GetGetBracHandler")]
			get {
				const string __id = "getBrac.()F";
				// This is a virtual call, so a Java subclass override of getBrac is honoured; the
				// id is the method name plus its descriptor and must match the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getCalibrationDate;
#pragma warning disable 0169
		static Delegate GetGetCalibrationDateHandler ()
		{
			if (cb_getCalibrationDate == null)
				cb_getCalibrationDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCalibrationDate);
			return cb_getCalibrationDate;
		}

		static long n_GetCalibrationDate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Breathcheck.Model.BrACTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CalibrationDate;
		}
#pragma warning restore 0169

		public virtual unsafe long CalibrationDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.model']/class[@name='BrACTestResult']/method[@name='getCalibrationDate' and count(parameter)=0]"
			[Register ("getCalibrationDate", "()J", "GetGetCalibrationDateHandler")]
			get {
				const string __id = "getCalibrationDate.()J";
				// The J return type in the descriptor requires the Int64 invoke; any other invoke
				// kind would not match the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type; every constructor, getter and threshold
		/// property in this class routes through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/breathcheck/model/BrACTestResult", typeof (BrACTestResult));
	}
}
