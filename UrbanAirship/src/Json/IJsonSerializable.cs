using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Json {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.json']/interface[@name='JsonSerializable']"
	[Register ("com/urbanairship/json/JsonSerializable", "", "UrbanAirship.Json.IJsonSerializableInvoker")]
	public partial interface IJsonSerializable : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.json']/interface[@name='JsonSerializable']/method[@name='toJsonValue' and count(parameter)=0]"
		[Register ("toJsonValue", "()Lcom/urbanairship/json/JsonValue;", "GetToJsonValueHandler:UrbanAirship.Json.IJsonSerializableInvoker, PelroFen.Android.Core")]
		global::UrbanAirship.Json.JsonValue ToJsonValue ();
	}
}
