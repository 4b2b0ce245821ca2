using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Json {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.json']/interface[@name='JsonSerializable']"
	[Register ("com/elnonix/json/JsonSerializable", "", "ElnoNix.Json.IJsonSerializableInvoker")]
	public partial interface IJsonSerializable : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/interface[@name='JsonSerializable']/method[@name='toJsonValue' and count(parameter)=0]"
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler:ElnoNix.Json.IJsonSerializableInvoker, PelroFen.Android.Core")]
		global::ElnoNix.Json.JsonValue ToJsonValue ();
	}
}
