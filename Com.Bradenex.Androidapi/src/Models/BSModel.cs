/*
 * Binds the abstract Java class BSModel, whose one abstract operation ToJson returns an org.json
 * JSONObject. BSModel can be constructed from .NET, which creates the Java object through JNI,
 * while BSModelInvoker gives the runtime a concrete type for wrapping Java BSModel instances whose
 * managed type is unknown; its ToJson forwards the call to Java. Both register the same Java class
 * name but keep separate _members tables keyed to their own managed types.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Bradenex.Androidapi.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='BSModel']"
	[global::Android.Runtime.Register ("com/bradenex/androidapi/models/BSModel", DoNotGenerateAcw=true)]
	public abstract partial class BSModel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/models/BSModel", typeof (BSModel));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BSModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='BSModel']/constructor[@name='BSModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BSModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle is already present when the runtime is building this object around an
			// existing Java instance; returning here keeps a second Java object from being
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance creates or allocates the Java object for the actual runtime
			// type, SetHandle adopts its local reference, and FinishCreateInstance completes
			// construction with the no-argument constructor signature; the three must run in this
			// order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='BSModel']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Lorg/json/JSONObject;", "GetToJsonHandler")]
		public abstract global::Org.Json.JSONObject ToJson ();
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='BSModel']"
	[global::Android.Runtime.Register ("com/bradenex/androidapi/models/BSModel", DoNotGenerateAcw=true)]
	internal partial class BSModelInvoker : global::Com.Bradenex.Androidapi.Models.BSModel {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bradenex/androidapi/models/BSModel", typeof (BSModelInvoker));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public BSModelInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bradenex.androidapi.models']/class[@name='BSModel']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Lorg/json/JSONObject;", "GetToJsonHandler")]
		public override unsafe global::Org.Json.JSONObject ToJson ()
		{
			const string __id = "toJson.()Lorg/json/JSONObject;";
			// Dispatches toJson virtually on the Java object, so the Java subclass's
			// implementation runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetObject wraps the returned reference as a JSONObject peer and frees the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
