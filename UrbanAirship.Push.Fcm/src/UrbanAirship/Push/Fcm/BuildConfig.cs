using System;

using Android.OS;
using Java.Interop;


namespace UrbanAirship.Push.Fcm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.push.fcm']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/urbanairship/push/fcm/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object
	{
	}
}
