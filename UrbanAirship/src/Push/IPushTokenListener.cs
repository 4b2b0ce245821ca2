using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Push {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.push']/interface[@name='PushTokenListener']"
	[Register ("com/urbanairship/push/PushTokenListener", "", "UrbanAirship.Push.IPushTokenListenerInvoker")]
	public partial interface IPushTokenListener : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.push']/interface[@name='PushTokenListener']/method[@name='onPushTokenUpdated' and count(parameter)=1]"
		[Register ("onPushTokenUpdated", "(Ljava/lang/String;)V", "GetOnPushTokenUpdated_Ljava_lang_String_Handler:UrbanAirship.Push.IPushTokenListenerInvoker, PelroFen.Android.Core")]
		void OnPushTokenUpdated (string p0);
	}
}
