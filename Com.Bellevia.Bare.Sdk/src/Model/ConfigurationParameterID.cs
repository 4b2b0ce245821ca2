/*
 * Exposes the Java enum com/bellevia/bare/sdk/model/ConfigurationParameterID to .NET as a sealed
 * managed peer, with every member forwarding over JNI through the shared static _members table.
 * Each static property reads one Java enum constant from its static field and wraps the returned
 * reference, so managed code holds handles to the Java instances. Value asks an instance for its
 * int through getValue(), and GetID maps an int back through the static Java getID(int). ValueOf
 * and Values mirror the standard Java enum lookups by constant name and by full listing. No state
 * lives in managed code beyond the member table, so every call crosses into Java.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Bellevia.Bare.Sdk.Model {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']"
	[global::Android.Runtime.Register ("com/bellevia/bare/sdk/model/ConfigurationParameterID", DoNotGenerateAcw=true)]
	public sealed class ConfigurationParameterID : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDASSEMFirmwarePartNumber']"
		[Register ("ConfigurationParameterIDASSEMFirmwarePartNumber")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDASSEMFirmwarePartNumber {
			// Nothing is cached on the managed side. Each access performs a JNI static field read
			// and produces a wrapper for the result, so a caller that uses a constant repeatedly
			// can keep it in a local.
			get {
				// The key passed to GetObjectValue is the Java field name and its JNI type
				// signature, joined by a dot. Both parts must match the Java class exactly,
				// because a mistyped key is only caught at run time, when the field lookup fails
				// on first access. TransferLocalRef hands the local reference returned by JNI to
				// GetObject, which takes over releasing it, so no DeleteLocalRef follows here.
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDASSEMFirmwarePartNumber.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDAccMidnightReset']"
		[Register ("ConfigurationParameterIDAccMidnightReset")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDAccMidnightReset {
			// The properties are declared in ordinal string order of the Java names. For example,
			// ASSEMFirmwarePartNumber comes before AccMidnightReset because 'S' (0x53) sorts
			// before 'c' (0x63). This order says nothing about the Java ordinal or the int from
			// Value; only Values() and Value report those.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDAccMidnightReset.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDAccSampleRate']"
		[Register ("ConfigurationParameterIDAccSampleRate")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDAccSampleRate {
			get {
				// In this class the C# property name equals the Java field name. So
				// ValueOf("ConfigurationParameterIDAccSampleRate") takes the same text as this
				// property and returns the same Java constant this getter reads.
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDAccSampleRate.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDAccStepRate']"
		[Register ("ConfigurationParameterIDAccStepRate")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDAccStepRate {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDAccStepRate.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDAccTapThresh']"
		[Register ("ConfigurationParameterIDAccTapThresh")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDAccTapThresh {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDAccTapThresh.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDAccTemperatureSampleRate']"
		[Register ("ConfigurationParameterIDAccTemperatureSampleRate")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDAccTemperatureSampleRate {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDAccTemperatureSampleRate.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDAcctNo']"
		[Register ("ConfigurationParameterIDAcctNo")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDAcctNo {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDAcctNo.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDAlcoholSensorSerialNumber']"
		[Register ("ConfigurationParameterIDAlcoholSensorSerialNumber")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDAlcoholSensorSerialNumber {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDAlcoholSensorSerialNumber.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDAppFirmwarePartNumber']"
		[Register ("ConfigurationParameterIDAppFirmwarePartNumber")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDAppFirmwarePartNumber {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDAppFirmwarePartNumber.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDBAREDST']"
		[Register ("ConfigurationParameterIDBAREDST")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDBAREDST {
			get {
				// ConfigurationParameterIDBAREDST reads a different Java field from
				// ConfigurationParameterIDDST further down. The two keys differ only by the BARE
				// prefix, so editing one key into the other changes which constant callers
				// receive.
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDBAREDST.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDBAREDeviceMode']"
		[Register ("ConfigurationParameterIDBAREDeviceMode")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDBAREDeviceMode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDBAREDeviceMode.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDBARELoggingOn']"
		[Register ("ConfigurationParameterIDBARELoggingOn")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDBARELoggingOn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDBARELoggingOn.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDBAREPassword']"
		[Register ("ConfigurationParameterIDBAREPassword")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDBAREPassword {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDBAREPassword.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDBAREProgramNo']"
		[Register ("ConfigurationParameterIDBAREProgramNo")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDBAREProgramNo {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDBAREProgramNo.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDBARESerialNumber']"
		[Register ("ConfigurationParameterIDBARESerialNumber")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDBARESerialNumber {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDBARESerialNumber.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDBARETimestamp']"
		[Register ("ConfigurationParameterIDBARETimestamp")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDBARETimestamp {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDBARETimestamp.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDBLFirmwarePartNumber']"
		[Register ("ConfigurationParameterIDBLFirmwarePartNumber")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDBLFirmwarePartNumber {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDBLFirmwarePartNumber.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDBatteryCriticalShutdownLevel']"
		[Register ("ConfigurationParameterIDBatteryCriticalShutdownLevel")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDBatteryCriticalShutdownLevel {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDBatteryCriticalShutdownLevel.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDBatteryLogInfoRate']"
		[Register ("ConfigurationParameterIDBatteryLogInfoRate")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDBatteryLogInfoRate {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDBatteryLogInfoRate.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDBatteryLowWarningLevel']"
		[Register ("ConfigurationParameterIDBatteryLowWarningLevel")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDBatteryLowWarningLevel {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDBatteryLowWarningLevel.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDBracCalibrationDate']"
		[Register ("ConfigurationParameterIDBracCalibrationDate")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDBracCalibrationDate {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDBracCalibrationDate.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDCalibrationData']"
		[Register ("ConfigurationParameterIDCalibrationData")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDCalibrationData {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDCalibrationData.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDDST']"
		[Register ("ConfigurationParameterIDDST")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDDST {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDDST.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDEncryptionKey']"
		[Register ("ConfigurationParameterIDEncryptionKey")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDEncryptionKey {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDEncryptionKey.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDExitErrorState']"
		[Register ("ConfigurationParameterIDExitErrorState")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDExitErrorState {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDExitErrorState.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDHRMSampleRate']"
		[Register ("ConfigurationParameterIDHRMSampleRate")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDHRMSampleRate {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDHRMSampleRate.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDInitiateDfu']"
		[Register ("ConfigurationParameterIDInitiateDfu")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDInitiateDfu {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDInitiateDfu.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDLEDCustomConfigFlags']"
		[Register ("ConfigurationParameterIDLEDCustomConfigFlags")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDLEDCustomConfigFlags {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDLEDCustomConfigFlags.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDLedBlinkRate']"
		[Register ("ConfigurationParameterIDLedBlinkRate")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDLedBlinkRate {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDLedBlinkRate.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDLedColor']"
		[Register ("ConfigurationParameterIDLedColor")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDLedColor {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDLedColor.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDLedState']"
		[Register ("ConfigurationParameterIDLedState")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDLedState {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDLedState.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDMeasurementEnable']"
		[Register ("ConfigurationParameterIDMeasurementEnable")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDMeasurementEnable {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDMeasurementEnable.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDNoOfSamplesAverage']"
		[Register ("ConfigurationParameterIDNoOfSamplesAverage")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDNoOfSamplesAverage {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDNoOfSamplesAverage.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDNone']"
		[Register ("ConfigurationParameterIDNone")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDNone {
			get {
				// ConfigurationParameterIDNone is fetched exactly like every other constant. If
				// the Java field held null, GetObject would see a zero handle and this getter
				// would return a managed null.
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDNone.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDSensorsEnabled']"
		[Register ("ConfigurationParameterIDSensorsEnabled")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDSensorsEnabled {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDSensorsEnabled.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDSensorsSampleRate']"
		[Register ("ConfigurationParameterIDSensorsSampleRate")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDSensorsSampleRate {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDSensorsSampleRate.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDSleepModeEnable']"
		[Register ("ConfigurationParameterIDSleepModeEnable")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDSleepModeEnable {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDSleepModeEnable.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDSleepModeInterval']"
		[Register ("ConfigurationParameterIDSleepModeInterval")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDSleepModeInterval {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDSleepModeInterval.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDStreamModeBLE']"
		[Register ("ConfigurationParameterIDStreamModeBLE")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDStreamModeBLE {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDStreamModeBLE.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDStreamingModeUSB']"
		[Register ("ConfigurationParameterIDStreamingModeUSB")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDStreamingModeUSB {
			get {
				// This key spells StreamingModeUSB, while the neighbour above spells
				// StreamModeBLE. Each key must keep the Java spelling as it stands for the field
				// lookup to succeed.
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDStreamingModeUSB.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDTimeZone']"
		[Register ("ConfigurationParameterIDTimeZone")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDTimeZone {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDTimeZone.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/field[@name='ConfigurationParameterIDUARTData']"
		[Register ("ConfigurationParameterIDUARTData")]
		public static global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ConfigurationParameterIDUARTData {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (_members.StaticFields.GetObjectValue ("ConfigurationParameterIDUARTData.Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI class reference that _members holds for
		/// com/bellevia/bare/sdk/model/ConfigurationParameterID. It is internal so other bindings
		/// in this assembly can pass the class handle to JNI without looking the class up again.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared static _members table, so the Java.Lang.Object base routes this
		/// type's field and method lookups through the same table the members here use. The
		/// attributes only hide the property from debugger views and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding corresponds to. The base compares them with an instance's
		/// runtime type to choose how to dispatch Java calls. Both read from _members, so they stay
		/// consistent with class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is the typeof(ConfigurationParameterID) passed when _members was built.
		/// Because the class is sealed, this matches the runtime type of any instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this constructor when wrapping an existing Java reference, for example
		/// from GetObject in the getters above. The transfer argument says whether the handle is a
		/// reference to take over and release, or one to leave alone. The constructor is internal,
		/// so code outside this assembly cannot create one; instances come from Java through the
		/// getters and lookups.
		/// </summary>
		internal ConfigurationParameterID (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			// Ties this getter to the Java method getValue with JNI signature ()I, meaning no
			// parameters and an int result.
			[Register ("getValue", "()I", "")]
			get {
				const string __id = "getValue.()I";
				
			try {
				// Makes a virtual JNI call on this instance's Java object, so the int is whatever
				// getValue on that Java constant returns. The finally block is empty because this
				// call creates no argument references that need releasing.
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/method[@name='getID' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getID", "(I)Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;", "")]
		public static unsafe global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID GetID (int value)
		{
			// GetID is the reverse of Value: it passes an int to the static Java getID(int) and
			// wraps the constant that comes back. Which ints map to which constants, and what
			// happens for an int with no constant, is decided entirely on the Java side. If Java
			// returns null, GetObject yields a managed null.
			const string __id = "getID.(I)Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;";
			try {
				// One JniArgumentValue is placed on the stack for the single int parameter, which
				// is why the method is unsafe. The slot count must match the (I) in __id; a
				// missing or extra slot would pass the wrong arguments to JNI.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The static call returns a local reference. TransferLocalRef lets GetObject
				// release it after wrapping, so repeated calls do not pile up local references on
				// the calling thread.
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;", "")]
		public static unsafe global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;";
			// The .NET string is copied into a new Java string, held as a local reference. The
			// finally block deletes that reference whether valueOf returns normally or throws.
			IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				// Java's Enum.valueOf matches the constant name exactly and case-sensitively. It
				// throws IllegalArgumentException for an unknown name, which reaches .NET as a
				// Java exception. To look a constant up by its int, use GetID instead.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releasing here keeps the cleanup on every path. The returned constant does not
				// depend on this temporary string reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.bare.sdk.model']/class[@name='ConfigurationParameterID']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;", "")]
		public static unsafe global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID[] Values ()
		{
			// Values returns every Java constant in the Java enum's declaration order. That is the
			// ordinal order, not the alphabetical order of the properties above.
			const string __id = "values.()[Lcom/bellevia/bare/sdk/model/ConfigurationParameterID;";
			try {
				// values() takes no arguments, so null is passed in place of an argument buffer.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// JNIEnv.GetArray builds a new managed array of wrappers from the Java array and,
				// with TransferLocalRef, releases the Java array reference. Changing the returned
				// managed array therefore affects neither Java nor later calls.
				return (global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bellevia.Bare.Sdk.Model.ConfigurationParameterID));
			} finally {
			}
		}

		/// <summary>
		/// Every JNI lookup in this class goes through this one table, built from the Java class
		/// name and the managed type. As a static field initializer, it is ready before any static
		/// property or method reads it. Its Java class name must match the Register attribute on
		/// the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bellevia/bare/sdk/model/ConfigurationParameterID", typeof (ConfigurationParameterID));

	}
}
