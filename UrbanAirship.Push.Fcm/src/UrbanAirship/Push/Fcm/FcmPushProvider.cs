using System;

using Android.Content;
using Android.Runtime;
using Android.OS;

namespace UrbanAirship.Push.Fcm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.push.fcm']/class[@name='FcmPushProvider']"
	[global::Android.Runtime.Register ("com/urbanairship/push/fcm/FcmPushProvider", DoNotGenerateAcw=true)]
	public partial class FcmPushProvider : global::Java.Lang.Object, global::UrbanAirship.Push.IPushProvider, global::UrbanAirship.Push.IPlatformPushProvider, global::UrbanAirship.Push.IPushProviderExtender {
	}
}
