using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Channel {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.channel']/interface[@name='AirshipChannelListener']"
	[Register ("com/urbanairship/channel/AirshipChannelListener", "", "UrbanAirship.Channel.IAirshipChannelListenerInvoker")]
	public partial interface IAirshipChannelListener : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.channel']/interface[@name='AirshipChannelListener']/method[@name='onChannelCreated' and count(parameter)=1]"
		[Register ("onChannelCreated", "(Ljava/lang/String;)V", "GetOnChannelCreated_Ljava_lang_String_Handler:UrbanAirship.Channel.IAirshipChannelListenerInvoker, PelroFen.Android.Core")]
		void OnChannelCreated (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.channel']/interface[@name='AirshipChannelListener']/method[@name='onChannelUpdated' and count(parameter)=1]"
		[Register ("onChannelUpdated", "(Ljava/lang/String;)V", "GetOnChannelUpdated_Ljava_lang_String_Handler:UrbanAirship.Channel.IAirshipChannelListenerInvoker, PelroFen.Android.Core")]
		void OnChannelUpdated (string p0);
	}
}
