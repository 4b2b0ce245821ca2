using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Push {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.push']/interface[@name='NotificationListener']"
	[Register ("com/urbanairship/push/NotificationListener", "", "UrbanAirship.Push.INotificationListenerInvoker")]
	public partial interface INotificationListener : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.push']/interface[@name='NotificationListener']/method[@name='onNotificationBackgroundAction' and count(parameter)=2]"
		[Register ("onNotificationBackgroundAction", "(Lcom/urbanairship/push/NotificationInfo;Lcom/urbanairship/push/NotificationActionButtonInfo;)V", "GetOnNotificationBackgroundAction_Lcom_urbanairship_push_NotificationInfo_Lcom_urbanairship_push_NotificationActionButtonInfo_Handler:UrbanAirship.Push.INotificationListenerInvoker, PelroFen.Android.Core")]
		void OnNotificationBackgroundAction (global::UrbanAirship.Push.NotificationInfo p0, global::UrbanAirship.Push.NotificationActionButtonInfo p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.push']/interface[@name='NotificationListener']/method[@name='onNotificationDismissed' and count(parameter)=1]"
		[Register ("onNotificationDismissed", "(Lcom/urbanairship/push/NotificationInfo;)V", "GetOnNotificationDismissed_Lcom_urbanairship_push_NotificationInfo_Handler:UrbanAirship.Push.INotificationListenerInvoker, PelroFen.Android.Core")]
		void OnNotificationDismissed (global::UrbanAirship.Push.NotificationInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.push']/interface[@name='NotificationListener']/method[@name='onNotificationForegroundAction' and count(parameter)=2]"
		[Register ("onNotificationForegroundAction", "(Lcom/urbanairship/push/NotificationInfo;Lcom/urbanairship/push/NotificationActionButtonInfo;)Z", "GetOnNotificationForegroundAction_Lcom_urbanairship_push_NotificationInfo_Lcom_urbanairship_push_NotificationActionButtonInfo_Handler:UrbanAirship.Push.INotificationListenerInvoker, PelroFen.Android.Core")]
		bool OnNotificationForegroundAction (global::UrbanAirship.Push.NotificationInfo p0, global::UrbanAirship.Push.NotificationActionButtonInfo p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.push']/interface[@name='NotificationListener']/method[@name='onNotificationOpened' and count(parameter)=1]"
		[Register ("onNotificationOpened", "(Lcom/urbanairship/push/NotificationInfo;)Z", "GetOnNotificationOpened_Lcom_urbanairship_push_NotificationInfo_Handler:UrbanAirship.Push.INotificationListenerInvoker, PelroFen.Android.Core")]
		bool OnNotificationOpened (global::UrbanAirship.Push.NotificationInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.push']/interface[@name='NotificationListener']/method[@name='onNotificationPosted' and count(parameter)=1]"
		[Register ("onNotificationPosted", "(Lcom/urbanairship/push/NotificationInfo;)V", "GetOnNotificationPosted_Lcom_urbanairship_push_NotificationInfo_Handler:UrbanAirship.Push.INotificationListenerInvoker, PelroFen.Android.Core")]
		void OnNotificationPosted (global::UrbanAirship.Push.NotificationInfo p0);
	}
}
