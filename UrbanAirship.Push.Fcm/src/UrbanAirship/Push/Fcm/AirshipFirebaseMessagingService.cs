using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Firebase.Messaging;
using Java.Interop;

namespace UrbanAirship.Push.Fcm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.urbanairship.push.fcm']/class[@name='AirshipFirebaseMessagingService']"
	[global::Android.Runtime.Register ("com/urbanairship/push/fcm/AirshipFirebaseMessagingService", DoNotGenerateAcw=true)]
	public partial class AirshipFirebaseMessagingService : global::Firebase.Messaging.FirebaseMessagingService
	{
	}
}
