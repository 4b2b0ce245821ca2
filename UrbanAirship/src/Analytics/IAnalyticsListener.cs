/*
 * Binds the Java interface com.urbanairship.analytics.AnalyticsListener and turns its three
 * callbacks into .NET events. Each callback gets an EventArgs class that carries its single
 * argument. IAnalyticsListenerImplementor is a Java object, created through a Java class of its
 * own, that implements the interface. When Java calls one of its methods, it raises the matching
 * handler with the sender it was constructed with.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UrbanAirship.Analytics {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.urbanairship.analytics']/interface[@name='AnalyticsListener']"
	[Register ("com/urbanairship/analytics/AnalyticsListener", "", "UrbanAirship.Analytics.IAnalyticsListenerInvoker")]
	public partial interface IAnalyticsListener : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/interface[@name='AnalyticsListener']/method[@name='onCustomEventAdded' and count(parameter)=1 and parameter[1][@type='com.urbanairship.analytics.CustomEvent']]"
		[Register ("onCustomEventAdded", "(Lcom/urbanairship/analytics/CustomEvent;)V", "GetOnCustomEventAdded_Lcom_urbanairship_analytics_CustomEvent_Handler:UrbanAirship.Analytics.IAnalyticsListenerInvoker, PelroFen.Android.Core")]
		void OnCustomEventAdded (global::UrbanAirship.Analytics.CustomEvent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/interface[@name='AnalyticsListener']/method[@name='onRegionEventAdded' and count(parameter)=1 and parameter[1][@type='com.urbanairship.location.RegionEvent']]"
		[Register ("onRegionEventAdded", "(Lcom/urbanairship/location/RegionEvent;)V", "GetOnRegionEventAdded_Lcom_urbanairship_location_RegionEvent_Handler:UrbanAirship.Analytics.IAnalyticsListenerInvoker, PelroFen.Android.Core")]
		void OnRegionEventAdded (global::UrbanAirship.Location.RegionEvent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.urbanairship.analytics']/interface[@name='AnalyticsListener']/method[@name='onScreenTracked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onScreenTracked", "(Ljava/lang/String;)V", "GetOnScreenTracked_Ljava_lang_String_Handler:UrbanAirship.Analytics.IAnalyticsListenerInvoker, PelroFen.Android.Core")]
		void OnScreenTracked (string p0);
	}

	public partial class CustomEventAddedEventArgs : global::System.EventArgs {

		/// <summary>
		/// Holds the CustomEvent from onCustomEventAdded.
		/// </summary>
		public CustomEventAddedEventArgs (global::UrbanAirship.Analytics.CustomEvent p0)
		{
			// Stored as given; a null event from Java stays null.
			this.p0 = p0;
		}

		/// <summary>
		/// Backing field; the args are read-only after construction.
		/// </summary>
		global::UrbanAirship.Analytics.CustomEvent p0;
		/// <summary>
		/// Read-only access to the CustomEvent that Java passed.
		/// </summary>
		public global::UrbanAirship.Analytics.CustomEvent P0 {
			get { return p0; }
		}
	}

	public partial class RegionEventAddedEventArgs : global::System.EventArgs {

		/// <summary>
		/// Holds the RegionEvent from onRegionEventAdded.
		/// </summary>
		public RegionEventAddedEventArgs (global::UrbanAirship.Location.RegionEvent p0)
		{
			// Stored as given, with no null check.
			this.p0 = p0;
		}

		/// <summary>
		/// Backing field for the region event.
		/// </summary>
		global::UrbanAirship.Location.RegionEvent p0;
		/// <summary>
		/// Read-only access to the RegionEvent that Java passed.
		/// </summary>
		public global::UrbanAirship.Location.RegionEvent P0 {
			get { return p0; }
		}
	}

	public partial class ScreenTrackedEventArgs : global::System.EventArgs {

		/// <summary>
		/// Holds the screen name string from onScreenTracked.
		/// </summary>
		public ScreenTrackedEventArgs (string p0)
		{
			// Stored as given; a Java null string stays null.
			this.p0 = p0;
		}

		/// <summary>
		/// Backing field for the screen name.
		/// </summary>
		string p0;
		/// <summary>
		/// Read-only access to the tracked screen name.
		/// </summary>
		public string P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/urbanairship/analytics/AnalyticsListenerImplementor")]
	internal sealed partial class IAnalyticsListenerImplementor : global::Java.Lang.Object, IAnalyticsListener {

		/// <summary>
		/// Becomes the sender argument of every handler this object raises.
		/// </summary>
		object sender;

		/// <summary>
		/// The base constructor allocates the Java-side implementor object and takes over its local
		/// reference before this body runs.
		/// </summary>
		public IAnalyticsListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/urbanairship/analytics/AnalyticsListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java no-argument constructor on the object created above; it must follow
			// the allocation.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			// Set after the Java object is ready; a callback arriving earlier would pass a null
			// sender.
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// Left null, the matching callback does nothing.
		/// </summary>
		public EventHandler<CustomEventAddedEventArgs> OnCustomEventAddedHandler;
#pragma warning restore 0649

		/// <summary>
		/// Called from Java when a custom event is added.
		/// </summary>
		public void OnCustomEventAdded (global::UrbanAirship.Analytics.CustomEvent p0)
		{
			// Copies the field first, so a handler cleared on another thread between the check and
			// the call cannot cause a null call.
			var __h = OnCustomEventAddedHandler;
			if (__h != null)
				__h (sender, new CustomEventAddedEventArgs (p0));
		}

#pragma warning disable 0649
		/// <summary>
		/// Null means region callbacks are ignored.
		/// </summary>
		public EventHandler<RegionEventAddedEventArgs> OnRegionEventAddedHandler;
#pragma warning restore 0649

		/// <summary>
		/// Called from Java when a region event is added.
		/// </summary>
		public void OnRegionEventAdded (global::UrbanAirship.Location.RegionEvent p0)
		{
			// The local copy keeps the null check and the call consistent.
			var __h = OnRegionEventAddedHandler;
			if (__h != null)
				__h (sender, new RegionEventAddedEventArgs (p0));
		}

#pragma warning disable 0649
		/// <summary>
		/// Null means screen callbacks are ignored.
		/// </summary>
		public EventHandler<ScreenTrackedEventArgs> OnScreenTrackedHandler;
#pragma warning restore 0649

		/// <summary>
		/// Called from Java with the tracked screen name.
		/// </summary>
		public void OnScreenTracked (string p0)
		{
			// The local copy keeps the null check and the call consistent.
			var __h = OnScreenTrackedHandler;
			if (__h != null)
				__h (sender, new ScreenTrackedEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when none of the three handlers is set.
		/// </summary>
		internal static bool __IsEmpty (IAnalyticsListenerImplementor value)
		{
			// Any single non-null handler makes the listener non-empty.
			return value.OnCustomEventAddedHandler == null && value.OnRegionEventAddedHandler == null && value.OnScreenTrackedHandler == null;
		}
	}
}
