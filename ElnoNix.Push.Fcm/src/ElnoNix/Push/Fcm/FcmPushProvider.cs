using System;

using Android.Content;
using Android.Runtime;
using Android.OS;

namespace ElnoNix.Push.Fcm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='FcmPushProvider']"
	[global::Android.Runtime.Register ("com/elnonix/push/fcm/FcmPushProvider", DoNotGenerateAcw=true)]
	public partial class FcmPushProvider : global::Java.Lang.Object, global::ElnoNix.Push.IPushProvider, global::ElnoNix.Push.IPlatformPushProvider, global::ElnoNix.Push.IPushProviderExtender {
	}
}
