using System;

using Android.OS;
using Java.Interop;


namespace ElnoNix.Push.Fcm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push.fcm']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/elnonix/push/fcm/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object
	{
	}
}
