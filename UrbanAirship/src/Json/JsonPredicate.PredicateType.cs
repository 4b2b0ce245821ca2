using System;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Json {
	public partial class JsonPredicate {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.json']/interface[@name='JsonPredicate.PredicateType']"
		[Register ("com/urbanairship/json/JsonPredicate$PredicateType", "", "UrbanAirship.Json.JsonPredicate/IPredicateTypeInvoker")]
		public interface IPredicateType : global::Java.Lang.Annotation.IAnnotation {
		}
	}
}
