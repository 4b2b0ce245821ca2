using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.push']/interface[@name='NotificationListener']"
	[Register ("com/elnonix/push/NotificationListener", "", "ElnoNix.Push.INotificationListenerInvoker")]
	public partial interface INotificationListener : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='NotificationListener']/method[@name='onNotificationBackgroundAction' and count(parameter)=2]"
		[Register ("onNotificationBackgroundAction", "(Lcom/elnonix/push/NotificationInfo;Lcom/elnonix/push/NotificationActionButtonInfo;)V", "GetOnNotificationBackgroundAction_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_Handler:ElnoNix.Push.INotificationListenerInvoker, PelroFen.Android.Core")]
		void OnNotificationBackgroundAction (global::ElnoNix.Push.NotificationInfo p0, global::ElnoNix.Push.NotificationActionButtonInfo p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='NotificationListener']/method[@name='onNotificationDismissed' and count(parameter)=1]"
		[Register ("onNotificationDismissed", "(Lcom/elnonix/push/NotificationInfo;)V", "GetOnNotificationDismissed_Lcom_elnonix_push_NotificationInfo_Handler:ElnoNix.Push.INotificationListenerInvoker, PelroFen.Android.Core")]
		void OnNotificationDismissed (global::ElnoNix.Push.NotificationInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='NotificationListener']/method[@name='onNotificationForegroundAction' and count(parameter)=2]"
		[Register ("onNotificationForegroundAction", "(Lcom/elnonix/push/NotificationInfo;Lcom/elnonix/push/NotificationActionButtonInfo;)Z", "GetOnNotificationForegroundAction_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_Handler:ElnoNix.Push.INotificationListenerInvoker, PelroFen.Android.Core")]
		bool OnNotificationForegroundAction (global::ElnoNix.Push.NotificationInfo p0, global::ElnoNix.Push.NotificationActionButtonInfo p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='NotificationListener']/method[@name='onNotificationOpened' and count(parameter)=1]"
		[Register ("onNotificationOpened", "(Lcom/elnonix/push/NotificationInfo;)Z", "GetOnNotificationOpened_Lcom_elnonix_push_NotificationInfo_Handler:ElnoNix.Push.INotificationListenerInvoker, PelroFen.Android.Core")]
		bool OnNotificationOpened (global::ElnoNix.Push.NotificationInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='NotificationListener']/method[@name='onNotificationPosted' and count(parameter)=1]"
		[Register ("onNotificationPosted", "(Lcom/elnonix/push/NotificationInfo;)V", "GetOnNotificationPosted_Lcom_elnonix_push_NotificationInfo_Handler:ElnoNix.Push.INotificationListenerInvoker, PelroFen.Android.Core")]
		void OnNotificationPosted (global::ElnoNix.Push.NotificationInfo p0);
	}
}
