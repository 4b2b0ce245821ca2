using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Json {
	public partial class JsonPredicate {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.json']/interface[@name='JsonPredicate.PredicateType']"
		[Register ("com/elnonix/json/JsonPredicate$PredicateType", "", "ElnoNix.Json.JsonPredicate/IPredicateTypeInvoker")]
		public interface IPredicateType : global::Java.Lang.Annotation.IAnnotation {
		}
	}
}
