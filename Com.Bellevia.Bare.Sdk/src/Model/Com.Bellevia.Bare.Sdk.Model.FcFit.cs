/*
 * Wraps a Java FcFit object created from five float values named a, b, k, area and curvePeakIdx.
 * The public constructor forwards those values in that order to the Java constructor through the
 * static _members table. The remaining members let the runtime wrap existing Java FcFit instances
 * and resolve calls against the right class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Bare.Sdk.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcFit']"
	[global::Android.Runtime.Register ("com/bellevia/bare/sdk/model/FcFit", DoNotGenerateAcw=true)]
	public partial class FcFit : global::Java.Lang.Object {
		/// <summary>
		/// Member table for the Java FcFit class, used by the constructor and by the class
		/// properties below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/bare/sdk/model/FcFit", typeof (global::Com.Bellevia.Bare.Sdk.Model.FcFit));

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
		/// Wraps an existing Java FcFit handle for the runtime; it is protected so subclasses can
		/// pass the handle on.
		/// </summary>
		protected FcFit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='FcFit']/constructor[@name='FcFit' and count(parameter)=5 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[Register (".ctor", "(FFFFF)V", "")]
		public unsafe FcFit (float a, float b, float k, float area, float curvePeakIdx) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java object, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// All five arguments are Java floats matching (FFFFF)V; because they share a type,
				// passing them out of order compiles and silently assigns the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (a);
				__args [1] = new JniArgumentValue (b);
				__args [2] = new JniArgumentValue (k);
				__args [3] = new JniArgumentValue (area);
				__args [4] = new JniArgumentValue (curvePeakIdx);
				// Passing this.GetType() lets a C# subclass create its own Java counterpart;
				// SetHandle binds the reference before FinishCreateInstance completes
				// construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(FFFFF)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(FFFFF)V", this, __args);
			} finally {
			}
		}
	}
}
