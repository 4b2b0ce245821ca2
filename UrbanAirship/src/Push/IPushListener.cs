using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Push {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.push']/interface[@name='PushListener']"
	[Register ("com/urbanairship/push/PushListener", "", "UrbanAirship.Push.IPushListenerInvoker")]
	public partial interface IPushListener : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.push']/interface[@name='PushListener']/method[@name='onPushReceived' and count(parameter)=2]"
		[Register ("onPushReceived", "(Lcom/urbanairship/push/PushMessage;Z)V", "GetOnPushReceived_Lcom_urbanairship_push_PushMessage_ZHandler:UrbanAirship.Push.IPushListenerInvoker, PelroFen.Android.Core")]
		void OnPushReceived (global::UrbanAirship.Push.PushMessage p0, bool p1);
	}
}
