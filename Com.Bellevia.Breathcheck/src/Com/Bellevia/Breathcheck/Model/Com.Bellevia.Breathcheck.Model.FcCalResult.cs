/*
 * Wraps a Java object that holds two floats, fcCalStandard and fcCalFactor, so managed code can
 * create one and read both back. The constructor creates the Java instance and attaches its handle
 * to this wrapper. The two properties invoke the Java getters through the shared static _members
 * table. The static n_ methods, reached through cached delegates, let Java call the managed
 * virtual properties, so a managed override is what Java sees.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Breathcheck.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.breathcheck.model']/class[@name='FcCalResult']"
	[global::Android.Runtime.Register ("com/bellevia/breathcheck/model/FcCalResult", DoNotGenerateAcw=true)]
	public class FcCalResult : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle from _members; it is the same value that ThresholdClass
		/// returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this class's member table to the base Java.Lang.Object so that lookups use this
		/// Java class.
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
		/// Together with ThresholdClass, this reports to the base class the Java class and managed
		/// type that _members was built for.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2060:UnrecognizedReflectionPattern",
		                                                         Justification = "The signature is used to look up `_members` from a class token, so this is safe.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this wrapper now owns
		/// it.
		/// </summary>
		protected FcCalResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.breathcheck.model']/class[@name='FcCalResult']/constructor[@name='FcCalResult' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register (".ctor", "(FF)V", "")]
		public unsafe FcCalResult (float fcCalStandard, float fcCalFactor)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached after base construction, the Java object exists and
			// the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Two F parameters returning void; both are floats, so swapped arguments would still
			// match the descriptor.
			const string __id = "(FF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Order matters because the types are identical: new FcCalResult(1.5f, 0.9f) sends 1.5
			// as the standard and 0.9 as the factor, and swapping them would compile but exchange
			// the values.
			__args [0] = new JniArgumentValue (fcCalStandard);
			__args [1] = new JniArgumentValue (fcCalFactor);
			// GetType() lets a managed subclass get its own Java peer; the Java constructor runs
			// later, in FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The wrapper takes over the returned local reference before the constructor call
			// finishes the object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Caches the callback delegate for getFcCalFactor; it is built on the first request and
		/// reused after that.
		/// </summary>
		static Delegate? cb_getFcCalFactor;
#pragma warning disable 0169
		static Delegate GetGetFcCalFactorHandler ()
		{
			if (cb_getFcCalFactor == null)
				cb_getFcCalFactor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetFcCalFactor);
			return cb_getFcCalFactor;
		}

		static float n_GetFcCalFactor (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the Java caller keeps ownership of native__this.
			var __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Breathcheck.Model.FcCalResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FcCalFactor;
		}
#pragma warning restore 0169

		public virtual unsafe float FcCalFactor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.model']/class[@name='FcCalResult']/method[@name='getFcCalFactor' and count(parameter)=0]"
			[Register ("getFcCalFactor", "()F", "GetGetFcCalFactorHandler")]
			get {
				const string __id = "getFcCalFactor.()F";
				// A virtual call, so a Java subclass override is honoured; the id must match the
				// Java name and descriptor.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getFcCalStandard;
#pragma warning disable 0169
		static Delegate GetGetFcCalStandardHandler ()
		{
			if (cb_getFcCalStandard == null)
				cb_getFcCalStandard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetFcCalStandard);
			return cb_getFcCalStandard;
		}

		static float n_GetFcCalStandard (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Bellevia.Breathcheck.Model.FcCalResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so Java receives any managed override.
			return __this.FcCalStandard;
		}
#pragma warning restore 0169

		public virtual unsafe float FcCalStandard {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck.model']/class[@name='FcCalResult']/method[@name='getFcCalStandard' and count(parameter)=0]"
			[Register ("getFcCalStandard", "()F", "GetGetFcCalStandardHandler")]
			get {
				const string __id = "getFcCalStandard.()F";
				// F in the descriptor requires the Single invoke to match the Java return type.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Ties the JNI class name to FcCalResult; the constructor, both getters and the threshold
		/// properties route through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/breathcheck/model/FcCalResult", typeof (FcCalResult));
	}
}
