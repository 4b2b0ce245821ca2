/*
 * Wraps the Java class com/urbanairship/widget/UAWebChromeClient as a managed WebChromeClient. The
 * Activity constructor creates the Java object and binds it to this managed instance, and every
 * class and method lookup goes through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Widget
{
	/// <summary>
	/// UAWebChromeClient
	/// </summary>
	[Register ("com/urbanairship/widget/UAWebChromeClient", DoNotGenerateAcw=true)]
	public class UAWebChromeClient : global::Android.Webkit.WebChromeClient {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// says whether the wrapper takes over that JNI reference.
		/// </summary>
		protected UAWebChromeClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.urbanairship.widget']/class[@name='UAWebChromeClient']/constructor[@name='UAWebChromeClient' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public unsafe UAWebChromeClient (global::Android.App.Activity activity)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

		  JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			try {
				// Passing GetType() lets a managed subclass be created as its own Java subclass.
				// The handle is set before FinishCreateInstance runs the Java constructor, so
				// calls back into managed code during construction find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;)V", this, __args);
			} finally {
				GC.KeepAlive (activity);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/urbanairship/widget/UAWebChromeClient", typeof (UAWebChromeClient));
	}
}
