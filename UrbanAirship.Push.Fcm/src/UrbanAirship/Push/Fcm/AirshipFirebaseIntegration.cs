using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace UrbanAirship.Push.Fcm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.push.fcm']/class[@name='AirshipFirebaseIntegration']"
	[global::Android.Runtime.Register ("com/urbanairship/push/fcm/AirshipFirebaseIntegration", DoNotGenerateAcw=true)]
	public partial class AirshipFirebaseIntegration : global::Java.Lang.Object
	{
	}
}
