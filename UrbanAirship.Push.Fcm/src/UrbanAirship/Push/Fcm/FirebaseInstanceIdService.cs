using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Java.Interop;

using Firebase.Iid;

namespace UrbanAirship.Push.Fcm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.push.fcm']/class[@name='AirshipFirebaseInstanceIdService']"
	[global::Android.Runtime.Register ("com/urbanairship/push/fcm/AirshipFirebaseInstanceIdService", DoNotGenerateAcw=true)]
	public partial class AirshipFirebaseInstanceIdService : global::Firebase.Iid.FirebaseInstanceIdService
	{
	}
}
