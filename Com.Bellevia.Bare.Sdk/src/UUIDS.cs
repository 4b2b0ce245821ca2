/*
 * Exposes static UUID fields of a Java class to C# as read-only static properties through a JNI
 * binding. Each getter passes a field key to the shared static _members table, which reads that
 * static field from the Java class and returns a local reference, and Java.Lang.Object.GetObject
 * then wraps the reference as a Java.Util.UUID. The same _members table supplies the class handle,
 * the peer members and the threshold values that the Java.Lang.Object base class asks for. It also
 * creates the underlying Java object when the public constructor runs. No getter has a setter, so
 * the Java fields can only be read from here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Bare.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']"
	[global::Android.Runtime.Register ("com/bellevia/bare/sdk/UUIDS", DoNotGenerateAcw=true)]
	public class UUIDS : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BARE_BATTERY_SERVICE']"
		[Register ("BARE_BATTERY_SERVICE")]
		public static global::Java.Util.UUID BareBatteryService {
			// UUIDS only holds static fields. Each property reads the public static field of the
			// same name from the Java class com/bellevia/bare/sdk/UUIDS through JNI on every
			// access. Nothing is cached on the managed side, so repeated reads each cross into
			// Java and each build a wrapper from a fresh local reference. The key
			// "BARE_BATTERY_SERVICE.Ljava/util/UUID;" is the field name, a dot, then the JNI type
			// signature. Both parts must match the Java declaration exactly, or the lookup fails
			// at run time, not at build time.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BARE_BATTERY_SERVICE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BARE_CONFIG_SERVICE']"
		[Register ("BARE_CONFIG_SERVICE")]
		public static global::Java.Util.UUID BareConfigService {
			// GetObjectValue returns a JniObjectReference, and .Handle takes its raw pointer.
			// TransferLocalRef hands ownership of that local reference to GetObject, which
			// releases it after building the wrapper, so no other code may use or delete this
			// handle after the call.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BARE_CONFIG_SERVICE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BARE_SECURE_DFU_SERVICE']"
		[Register ("BARE_SECURE_DFU_SERVICE")]
		public static global::Java.Util.UUID BareSecureDfuService {
			// Only the string key drives the lookup; the Register attribute above is metadata for
			// binding tools and is not read by this getter. Renaming the C# property is harmless,
			// but editing the key changes which Java field is read.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BARE_SECURE_DFU_SERVICE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BARE_STATUS_SERVICE']"
		[Register ("BARE_STATUS_SERVICE")]
		public static global::Java.Util.UUID BareStatusService {
			// If the Java field holds null, the handle is zero and GetObject returns null, so
			// callers should check the result before calling methods on it.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BARE_STATUS_SERVICE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BARE_UART_SERVICE']"
		[Register ("BARE_UART_SERVICE")]
		public static global::Java.Util.UUID BareUartService {
			// The result is a Java.Util.UUID, not a System.Guid. To get a Guid, pass its
			// ToString() text, the 8-4-4-4-12 hex form, to Guid.Parse.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BARE_UART_SERVICE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BATTERY_LEVEL_CHARACTERISTIC']"
		[Register ("BATTERY_LEVEL_CHARACTERISTIC")]
		public static global::Java.Util.UUID BatteryLevelCharacteristic {
			// Compare results with Equals, which UUID overrides to compare values, not with ==,
			// which compares wrapper references; two reads need not give the same wrapper object.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BATTERY_LEVEL_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BATTERY_SERVICE']"
		[Register ("BATTERY_SERVICE")]
		public static global::Java.Util.UUID BatteryService {
			// Worked key: the Java type java.util.UUID becomes "L" + "java/util/UUID" + ";", that
			// is Ljava/util/UUID;, and this is appended to "BATTERY_SERVICE" after a dot.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BATTERY_SERVICE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_ALCOHOL_SENSOR_INSTALL_DATE']"
		[Register ("BLE_ALCOHOL_SENSOR_INSTALL_DATE")]
		[global::System.Obsolete ("deprecated")]
		public static global::Java.Util.UUID BleAlcoholSensorInstallDate {
			// The Obsolete attribute only makes callers get a compiler warning. The getter is
			// unchanged and still needs the Java field to exist at run time.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_ALCOHOL_SENSOR_INSTALL_DATE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_ACC_TEMPERATURE_SAMPLE_RATE']"
		[Register ("BLE_UUID_ACC_TEMPERATURE_SAMPLE_RATE")]
		public static global::Java.Util.UUID BleUuidAccTemperatureSampleRate {
			// The property name is the Java field name split at underscores with each word
			// capitalised only on its first letter: BLE_UUID_ACC_TEMPERATURE_SAMPLE_RATE becomes
			// BleUuidAccTemperatureSampleRate.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_ACC_TEMPERATURE_SAMPLE_RATE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_BATTERY_LOW_WARNING_LEVEL']"
		[Register ("BLE_UUID_BATTERY_LOW_WARNING_LEVEL")]
		public static global::Java.Util.UUID BleUuidBatteryLowWarningLevel {
			// Under JNI, looking up a static field ID initialises the Java class if it is not yet
			// initialised. The first access to any of these properties can therefore run the Java
			// class's static initialiser, and an error thrown there surfaces on that first read.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_BATTERY_LOW_WARNING_LEVEL.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_BARE_ACCEL_MIDNIGHT_RESET']"
		[Register ("BLE_UUID_CHAR_UUID_BARE_ACCEL_MIDNIGHT_RESET")]
		public static global::Java.Util.UUID BleUuidCharUuidBareAccelMidnightReset {
			// In a loop, read this property once into a local and reuse it, since each access pays
			// for a JNI field read plus a wrapper lookup or creation.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_BARE_ACCEL_MIDNIGHT_RESET.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_BARE_ACCEL_SAMPLE_RATE']"
		[Register ("BLE_UUID_CHAR_UUID_BARE_ACCEL_SAMPLE_RATE")]
		public static global::Java.Util.UUID BleUuidCharUuidBareAccelSampleRate {
			// The returned wrapper keeps a Java reference alive until it is disposed or collected.
			// Dispose releases it early, but only do that when no other code still holds the same
			// wrapper instance.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_BARE_ACCEL_SAMPLE_RATE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_BARE_ACCEL_STEP_RATE']"
		[Register ("BLE_UUID_CHAR_UUID_BARE_ACCEL_STEP_RATE")]
		public static global::Java.Util.UUID BleUuidCharUuidBareAccelStepRate {
			// The property is static with only a get accessor, so C# code cannot assign the Java
			// field through this class.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_BARE_ACCEL_STEP_RATE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_BARE_ACCEL_TAP_THRESH']"
		[Register ("BLE_UUID_CHAR_UUID_BARE_ACCEL_TAP_THRESH")]
		public static global::Java.Util.UUID BleUuidCharUuidBareAccelTapThresh {
			// The type signature in the key takes part in the field match. If the Java field's
			// declared type changes, the signature after the dot must change with it, or the field
			// is not found.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_BARE_ACCEL_TAP_THRESH.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_BARE_ACCT_NO']"
		[Register ("BLE_UUID_CHAR_UUID_BARE_ACCT_NO")]
		public static global::Java.Util.UUID BleUuidCharUuidBareAcctNo {
			// The key is matched exactly and case-sensitively. For example,
			// "ble_uuid_char_uuid_bare_acct_no" would not find the field
			// BLE_UUID_CHAR_UUID_BARE_ACCT_NO.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_BARE_ACCT_NO.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_BARE_ALCOHOL_SENS_SERIAL_NUMBER']"
		[Register ("BLE_UUID_CHAR_UUID_BARE_ALCOHOL_SENS_SERIAL_NUMBER")]
		public static global::Java.Util.UUID BleUuidCharUuidBareAlcoholSensSerialNumber {
			// The field part of this key must stay identical to the Register name two lines up, so
			// that the metadata and the actual read describe the same Java field.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_BARE_ALCOHOL_SENS_SERIAL_NUMBER.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_BARE_APP_FW_PART_NUMBER']"
		[Register ("BLE_UUID_CHAR_UUID_BARE_APP_FW_PART_NUMBER")]
		public static global::Java.Util.UUID BleUuidCharUuidBareAppFwPartNumber {
			// Because the JNI signature declares java/util/UUID, the object read is a
			// java.util.UUID or null. The generic conversion to Java.Util.UUID therefore never
			// meets an object of some other class.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_BARE_APP_FW_PART_NUMBER.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_BARE_ASSEM_FW_PART_NUMBER']"
		[Register ("BLE_UUID_CHAR_UUID_BARE_ASSEM_FW_PART_NUMBER")]
		public static global::Java.Util.UUID BleUuidCharUuidBareAssemFwPartNumber {
			// The read is live. If the Java field can be reassigned, the next access sees the new
			// value, because no older value is kept on the C# side.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_BARE_ASSEM_FW_PART_NUMBER.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_BARE_BL_FW_PART_NUMBER']"
		[Register ("BLE_UUID_CHAR_UUID_BARE_BL_FW_PART_NUMBER")]
		public static global::Java.Util.UUID BleUuidCharUuidBareBlFwPartNumber {
			// No instance of UUIDS is needed: the getter goes through the static _members table,
			// not through Handle.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_BARE_BL_FW_PART_NUMBER.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_BARE_CALIBRATION_SETTINGS']"
		[Register ("BLE_UUID_CHAR_UUID_BARE_CALIBRATION_SETTINGS")]
		public static global::Java.Util.UUID BleUuidCharUuidBareCalibrationSettings {
			// Same pattern as the getters above: the field name, a dot, then Ljava/util/UUID;.
			// Only the field name varies from one property to the next.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_BARE_CALIBRATION_SETTINGS.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_BARE_DEVICE_MODE']"
		[Register ("BLE_UUID_CHAR_UUID_BARE_DEVICE_MODE")]
		public static global::Java.Util.UUID BleUuidCharUuidBareDeviceMode {
			// Nothing here validates the value. Whatever UUID the Java field holds is returned
			// unchanged.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_BARE_DEVICE_MODE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_BARE_DST']"
		[Register ("BLE_UUID_CHAR_UUID_BARE_DST")]
		public static global::Java.Util.UUID BleUuidCharUuidBareDst {
			// Declared in the same order as the Java field names sort alphabetically, so a new
			// field keeps that order if added at its sorted position.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_BARE_DST.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_BARE_ENCRYPTION_KEY']"
		[Register ("BLE_UUID_CHAR_UUID_BARE_ENCRYPTION_KEY")]
		public static global::Java.Util.UUID BleUuidCharUuidBareEncryptionKey {
			// Like every getter here, this returns only the identifier stored in the Java field;
			// it performs no read or write against any device.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_BARE_ENCRYPTION_KEY.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_BARE_HRM_SAMPLE_RATE']"
		[Register ("BLE_UUID_CHAR_UUID_BARE_HRM_SAMPLE_RATE")]
		public static global::Java.Util.UUID BleUuidCharUuidBareHrmSampleRate {
			// Keeping the key as a literal lets the field be found by name at run time, so a
			// misspelt literal compiles cleanly and only fails on first access.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_BARE_HRM_SAMPLE_RATE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_BARE_LED_BLINK_RATE']"
		[Register ("BLE_UUID_CHAR_UUID_BARE_LED_BLINK_RATE")]
		public static global::Java.Util.UUID BleUuidCharUuidBareLedBlinkRate {
			// The GetObject type argument fixes the static return type. Passing a different type
			// argument here would have to match the field's Java class for the conversion to
			// succeed.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_BARE_LED_BLINK_RATE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_BARE_LOG_ON']"
		[Register ("BLE_UUID_CHAR_UUID_BARE_LOG_ON")]
		public static global::Java.Util.UUID BleUuidCharUuidBareLogOn {
			// Each access performs one static field read, with no arguments passed to Java.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_BARE_LOG_ON.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_BARE_PASSWORD']"
		[Register ("BLE_UUID_CHAR_UUID_BARE_PASSWORD")]
		public static global::Java.Util.UUID BleUuidCharUuidBarePassword {
			// Exactly like the getters above; the only difference is the field name in the key.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_BARE_PASSWORD.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_BARE_PROG_NO']"
		[Register ("BLE_UUID_CHAR_UUID_BARE_PROG_NO")]
		public static global::Java.Util.UUID BleUuidCharUuidBareProgNo {
			// The result may be stored and reused across calls, since a java.util.UUID object is
			// immutable in Java.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_BARE_PROG_NO.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_BARE_SERIAL_NUMBER']"
		[Register ("BLE_UUID_CHAR_UUID_BARE_SERIAL_NUMBER")]
		public static global::Java.Util.UUID BleUuidCharUuidBareSerialNumber {
			// Reading this property has no side effects on the Java side beyond the class
			// initialisation described earlier.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_BARE_SERIAL_NUMBER.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_BARE_STREAM_MODE_BLE']"
		[Register ("BLE_UUID_CHAR_UUID_BARE_STREAM_MODE_BLE")]
		public static global::Java.Util.UUID BleUuidCharUuidBareStreamModeBle {
			// The name keeps BLE in the middle and at the start exactly as in the Java field; the
			// property name is only recased, never shortened.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_BARE_STREAM_MODE_BLE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_BARE_STREAM_MODE_USB']"
		[Register ("BLE_UUID_CHAR_UUID_BARE_STREAM_MODE_USB")]
		public static global::Java.Util.UUID BleUuidCharUuidBareStreamModeUsb {
			// The key string and the Register name both carry the trailing _USB, so the two values
			// stay aligned with each other.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_BARE_STREAM_MODE_USB.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_BARE_TIME_ZONE']"
		[Register ("BLE_UUID_CHAR_UUID_BARE_TIME_ZONE")]
		public static global::Java.Util.UUID BleUuidCharUuidBareTimeZone {
			// Because the returned type is a Java object, it must be used on a thread that can
			// make JNI calls, as with any Java.Lang.Object.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_BARE_TIME_ZONE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_NO_OF_SAMPLES_AVERAGE']"
		[Register ("BLE_UUID_CHAR_UUID_NO_OF_SAMPLES_AVERAGE")]
		public static global::Java.Util.UUID BleUuidCharUuidNoOfSamplesAverage {
			// NO_OF becomes NoOf in the property name, following the same rule of capitalising
			// each underscore-separated word.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_NO_OF_SAMPLES_AVERAGE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_SENSORS_ACTION']"
		[Register ("BLE_UUID_CHAR_UUID_SENSORS_ACTION")]
		public static global::Java.Util.UUID BleUuidCharUuidSensorsAction {
			// This getter and the next two differ only in the final word of the key: ACTION,
			// ENABLED, SAMPLE_RATE.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_SENSORS_ACTION.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_SENSORS_ENABLED']"
		[Register ("BLE_UUID_CHAR_UUID_SENSORS_ENABLED")]
		public static global::Java.Util.UUID BleUuidCharUuidSensorsEnabled {
			// Same read-and-wrap path; if the Java class is missing from the app, the first access
			// to any of these properties fails, not just this one.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_SENSORS_ENABLED.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CHAR_UUID_SENSORS_SAMPLE_RATE']"
		[Register ("BLE_UUID_CHAR_UUID_SENSORS_SAMPLE_RATE")]
		public static global::Java.Util.UUID BleUuidCharUuidSensorsSampleRate {
			// Returns the current value of the Java field each time it is read; see the earlier
			// getters for the null and equality rules.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CHAR_UUID_SENSORS_SAMPLE_RATE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_CRITICAL_SHUTDOWN_LEVEL']"
		[Register ("BLE_UUID_CRITICAL_SHUTDOWN_LEVEL")]
		public static global::Java.Util.UUID BleUuidCriticalShutdownLevel {
			// The key has no CHAR_UUID segment, unlike several neighbours. The property name
			// mirrors that: BleUuidCriticalShutdownLevel.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_CRITICAL_SHUTDOWN_LEVEL.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_LED_CUSTOM_CONFIG_FLAG']"
		[Register ("BLE_UUID_LED_CUSTOM_CONFIG_FLAG")]
		public static global::Java.Util.UUID BleUuidLedCustomConfigFlag {
			// The bound property name ends in Flag, but the value is still a UUID. Only the type
			// in the signature decides what is returned.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_LED_CUSTOM_CONFIG_FLAG.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_LOG_INFO_RATE']"
		[Register ("BLE_UUID_LOG_INFO_RATE")]
		public static global::Java.Util.UUID BleUuidLogInfoRate {
			// Same static field read; nothing caches the value between this and other getters.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_LOG_INFO_RATE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_SENSOR_MEASURE_ON']"
		[Register ("BLE_UUID_SENSOR_MEASURE_ON")]
		public static global::Java.Util.UUID BleUuidSensorMeasureOn {
			// Identical path to the neighbouring getters; only the field name
			// BLE_UUID_SENSOR_MEASURE_ON differs.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_SENSOR_MEASURE_ON.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_SLEEP_INTERVAL']"
		[Register ("BLE_UUID_SLEEP_INTERVAL")]
		public static global::Java.Util.UUID BleUuidSleepInterval {
			// The wrapper returned here and the one from BleUuidSleepMode below are distinct
			// objects for distinct fields. Compare their values with Equals if needed.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_SLEEP_INTERVAL.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BLE_UUID_SLEEP_MODE']"
		[Register ("BLE_UUID_SLEEP_MODE")]
		public static global::Java.Util.UUID BleUuidSleepMode {
			// Last of the BLE_-prefixed fields; from here on the Java names follow other prefixes,
			// still sorted alphabetically.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLE_UUID_SLEEP_MODE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='BRAC_CALIBRATION_DATA_CHARACTERISTIC']"
		[Register ("BRAC_CALIBRATION_DATA_CHARACTERISTIC")]
		public static global::Java.Util.UUID BracCalibrationDataCharacteristic {
			// BRAC is recased to Brac, by the same rule that makes UUID into Uuid elsewhere.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BRAC_CALIBRATION_DATA_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='CHARGE_CYCLE_CHARACTERISTIC']"
		[Register ("CHARGE_CYCLE_CHARACTERISTIC")]
		public static global::Java.Util.UUID ChargeCycleCharacteristic {
			// Same pattern; the key suffix Ljava/util/UUID; is shared by every getter in the
			// class.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("CHARGE_CYCLE_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='CHARGING_STATUS_CHARACTERISTIC']"
		[Register ("CHARGING_STATUS_CHARACTERISTIC")]
		public static global::Java.Util.UUID ChargingStatusCharacteristic {
			// The getter returns a UUID object, not a status value; the property name describes
			// the field, not the return type.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("CHARGING_STATUS_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='CLEAR_CALIBRATION_HISTORY']"
		[Register ("CLEAR_CALIBRATION_HISTORY")]
		public static global::Java.Util.UUID ClearCalibrationHistory {
			// Reading this property only fetches an identifier; it performs no clearing or other
			// action.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("CLEAR_CALIBRATION_HISTORY.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='CLEAR_DATA_LOG']"
		[Register ("CLEAR_DATA_LOG")]
		public static global::Java.Util.UUID ClearDataLog {
			// As above, this is a plain field read with no effect on any stored data.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("CLEAR_DATA_LOG.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='CLIENT_CHARACTERISTIC_CONFIG_DESCRIPTOR_UUID']"
		[Register ("CLIENT_CHARACTERISTIC_CONFIG_DESCRIPTOR_UUID")]
		public static global::Java.Util.UUID ClientCharacteristicConfigDescriptorUuid {
			// Same read-and-wrap path. The trailing UUID in the Java name becomes Uuid at the end
			// of the property name.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("CLIENT_CHARACTERISTIC_CONFIG_DESCRIPTOR_UUID.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='DEVICE_INFORMATION_SERVICE']"
		[Register ("DEVICE_INFORMATION_SERVICE")]
		public static global::Java.Util.UUID DeviceInformationService {
			// Same static field read through _members.StaticFields.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("DEVICE_INFORMATION_SERVICE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='ERROR_CODE_CHARACTERISTIC']"
		[Register ("ERROR_CODE_CHARACTERISTIC")]
		public static global::Java.Util.UUID ErrorCodeCharacteristic {
			// Returns the Java field's UUID; the null and equality rules from the earlier getters
			// apply here too.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("ERROR_CODE_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='EXIT_ERROR_STATE_CHARACTERISTIC']"
		[Register ("EXIT_ERROR_STATE_CHARACTERISTIC")]
		public static global::Java.Util.UUID ExitErrorStateCharacteristic {
			// Same path; only the field name EXIT_ERROR_STATE_CHARACTERISTIC differs.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("EXIT_ERROR_STATE_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='FIRMWARE_REVISION_CHARACTERISTIC']"
		[Register ("FIRMWARE_REVISION_CHARACTERISTIC")]
		public static global::Java.Util.UUID FirmwareRevisionCharacteristic {
			// Same path; the value is read fresh on each access.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("FIRMWARE_REVISION_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='FSM_STATE_CHARACTERISTIC']"
		[Register ("FSM_STATE_CHARACTERISTIC")]
		public static global::Java.Util.UUID FsmStateCharacteristic {
			// FSM is recased to Fsm in the property name; the key keeps the original upper-case
			// FSM.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("FSM_STATE_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='GENERIC_ATTRIBUTE_SERVICE']"
		[Register ("GENERIC_ATTRIBUTE_SERVICE")]
		public static global::Java.Util.UUID GenericAttributeService {
			// Same path; reads GENERIC_ATTRIBUTE_SERVICE.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("GENERIC_ATTRIBUTE_SERVICE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='HARDWARE_REVISION_CHARACTERISTIC']"
		[Register ("HARDWARE_REVISION_CHARACTERISTIC")]
		public static global::Java.Util.UUID HardwareRevisionCharacteristic {
			// Same path; reads HARDWARE_REVISION_CHARACTERISTIC.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("HARDWARE_REVISION_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='INITIATE_DFU_CHARACTERISTIC']"
		[Register ("INITIATE_DFU_CHARACTERISTIC")]
		public static global::Java.Util.UUID InitiateDfuCharacteristic {
			// Reading this property only returns an identifier and starts nothing.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("INITIATE_DFU_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='LAST_CALIBRATION_INFO']"
		[Register ("LAST_CALIBRATION_INFO")]
		public static global::Java.Util.UUID LastCalibrationInfo {
			// Same path; reads LAST_CALIBRATION_INFO.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("LAST_CALIBRATION_INFO.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='LED_COLOR_CHARACTERISTIC']"
		[Register ("LED_COLOR_CHARACTERISTIC")]
		public static global::Java.Util.UUID LedColorCharacteristic {
			// Same path; reads LED_COLOR_CHARACTERISTIC.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("LED_COLOR_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='LED_STATE_CHARACTERISTIC']"
		[Register ("LED_STATE_CHARACTERISTIC")]
		public static global::Java.Util.UUID LedStateCharacteristic {
			// Same path; reads LED_STATE_CHARACTERISTIC.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("LED_STATE_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='MANUFACTURER_NAME_CHARACTERISTIC']"
		[Register ("MANUFACTURER_NAME_CHARACTERISTIC")]
		public static global::Java.Util.UUID ManufacturerNameCharacteristic {
			// Same path; reads MANUFACTURER_NAME_CHARACTERISTIC.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("MANUFACTURER_NAME_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='MEMORY_STATUS_EEPROM']"
		[Register ("MEMORY_STATUS_EEPROM")]
		public static global::Java.Util.UUID MemoryStatusEeprom {
			// EEPROM is recased to Eeprom in the property name; the key keeps EEPROM.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("MEMORY_STATUS_EEPROM.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='MEMORY_STATUS_FLASH']"
		[Register ("MEMORY_STATUS_FLASH")]
		public static global::Java.Util.UUID MemoryStatusFlash {
			// Same path; reads MEMORY_STATUS_FLASH.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("MEMORY_STATUS_FLASH.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='MODEL_NUMBER_CHARACTERISTIC']"
		[Register ("MODEL_NUMBER_CHARACTERISTIC")]
		public static global::Java.Util.UUID ModelNumberCharacteristic {
			// Same path; reads MODEL_NUMBER_CHARACTERISTIC.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("MODEL_NUMBER_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='PARAMETER_RESET']"
		[Register ("PARAMETER_RESET")]
		public static global::Java.Util.UUID ParameterReset {
			// Reading this property only returns an identifier and resets nothing.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("PARAMETER_RESET.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='RTC_DATE_AND_TIME']"
		[Register ("RTC_DATE_AND_TIME")]
		public static global::Java.Util.UUID RtcDateAndTime {
			// RTC is recased to Rtc, and AND becomes And, in RtcDateAndTime.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("RTC_DATE_AND_TIME.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='SERIAL_NUMBER_CHARACTERISTIC']"
		[Register ("SERIAL_NUMBER_CHARACTERISTIC")]
		public static global::Java.Util.UUID SerialNumberCharacteristic {
			// Same path; reads SERIAL_NUMBER_CHARACTERISTIC.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("SERIAL_NUMBER_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='SERVICE_CHANGED_CHARACTERISTIC']"
		[Register ("SERVICE_CHANGED_CHARACTERISTIC")]
		public static global::Java.Util.UUID ServiceChangedCharacteristic {
			// Same path; reads SERVICE_CHANGED_CHARACTERISTIC.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("SERVICE_CHANGED_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='SOFTWARE_RESET']"
		[Register ("SOFTWARE_RESET")]
		public static global::Java.Util.UUID SoftwareReset {
			// Reading this property performs no reset; it only fetches the field's UUID.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("SOFTWARE_RESET.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='SOFTWARE_REVISION_CHARACTERISTIC']"
		[Register ("SOFTWARE_REVISION_CHARACTERISTIC")]
		public static global::Java.Util.UUID SoftwareRevisionCharacteristic {
			// Same path; reads SOFTWARE_REVISION_CHARACTERISTIC.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("SOFTWARE_REVISION_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='TEMPERATURE_CHARACTERISTIC']"
		[Register ("TEMPERATURE_CHARACTERISTIC")]
		public static global::Java.Util.UUID TemperatureCharacteristic {
			// Same path; reads TEMPERATURE_CHARACTERISTIC.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("TEMPERATURE_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='TIME_TO_EMPTY_CHARACTERISTIC']"
		[Register ("TIME_TO_EMPTY_CHARACTERISTIC")]
		public static global::Java.Util.UUID TimeToEmptyCharacteristic {
			// Same path; reads TIME_TO_EMPTY_CHARACTERISTIC.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("TIME_TO_EMPTY_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='TIME_TO_FULL_CHARACTERISTIC']"
		[Register ("TIME_TO_FULL_CHARACTERISTIC")]
		public static global::Java.Util.UUID TimeToFullCharacteristic {
			// Same path; reads TIME_TO_FULL_CHARACTERISTIC.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("TIME_TO_FULL_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='UART_RX_CHARACTERISTIC_UUID']"
		[Register ("UART_RX_CHARACTERISTIC_UUID")]
		public static global::Java.Util.UUID UartRxCharacteristicUuid {
			// RX and TX are recased to Rx and Tx in this and the next property name.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("UART_RX_CHARACTERISTIC_UUID.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/field[@name='UART_TX_CHARACTERISTIC_UUID']"
		[Register ("UART_TX_CHARACTERISTIC_UUID")]
		public static global::Java.Util.UUID UartTxCharacteristicUuid {
			// Last static field getter. Any new field getter should copy this shape: the Register
			// name, the recased property name, and the key made of the name, a dot and the JNI
			// signature.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("UART_TX_CHARACTERISTIC_UUID.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Gives other code in this assembly the JNI class handle for the Java class, without
		/// exposing it publicly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Returns the same handle that ThresholdClass returns, taken from the peer type
				// held by _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from IntelliSense because this member exists for the
		/// binding runtime, not for callers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object the member table of this class. Instance calls made
			// through the base class then resolve against this Java class rather than
			// java.lang.Object.
			get { return _members; }
		}

		/// <summary>
		/// The threshold class is the Java class at this level of the hierarchy. The base class
		/// uses it together with ThresholdType to tell whether an instance is exactly this type or
		/// a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Must return the class of the same _members table as class_ref does. A mismatch would
			// make the base class reason about the wrong Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden for the same reason as the members above; callers have no use for it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Gives the managed type registered in _members, typeof(UUIDS). An instance whose
			// GetType() differs from this is a managed subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value tells the base class whether to take
		/// over the reference (for example TransferLocalRef) or leave it with the caller
		/// (DoNotTransfer).
		/// </summary>
		protected UUIDS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bare.sdk']/class[@name='UUIDS']/constructor[@name='UUIDS' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UUIDS () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally zero here. If something has
			// already bound a Java object to this instance, returning early keeps a second Java
			// object from being created and overwriting that handle.
			if (Handle != IntPtr.Zero)
				return;

			// The three steps below must run in this order: create the Java object, attach its
			// handle to this wrapper, then complete creation with the wrapper passed in.
			try {
				// "()V" is the JNI signature of a constructor taking no arguments and returning
				// void. Passing GetType() rather than typeof(UUIDS) lets a managed subclass take
				// part in object creation.
				JniObjectReference h = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes ownership of the local reference returned just above. Before
				// this line, Handle is still zero.
				SetHandle (h.Handle, JniHandleOwnership.TransferLocalRef);
				// Receives this, which by now carries the handle from SetHandle, so creation is
				// completed against the same Java object.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Built once when the type initialises and shared by every getter, the constructor and the
		/// override members. The JNI class name here must match the one in the class's Register
		/// attribute, and typeof(UUIDS) ties that Java class to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/bellevia/bare/sdk/UUIDS", typeof (UUIDS));
	}
}
