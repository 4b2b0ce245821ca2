using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship']/interface[@name='Predicate']"
	[Register ("com/urbanairship/Predicate", "", "UrbanAirship.IPredicateInvoker")]
	public partial interface IPredicate : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship']/interface[@name='Predicate']/method[@name='apply' and count(parameter)=1]"
		[Register ("apply", "(Ljava/lang/Object;)Z", "GetApply_Ljava_lang_Object_Handler:UrbanAirship.IPredicateInvoker, PelroFen.Android.Core")]
		bool Apply (global::Java.Lang.Object p0);
	}
}
