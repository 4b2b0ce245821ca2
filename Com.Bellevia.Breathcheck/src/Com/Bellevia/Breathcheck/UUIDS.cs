/*
 * Exposes a Java class's static UUID fields and one static string lookup to C# by calling through
 * JNI. Each static property reads its Java static field by name on every access and wraps the
 * returned reference as a managed Java.Util.UUID, with no managed-side caching of the value. All
 * fields, methods and the class handle are reached through the single shared _members table. The
 * parameterless constructor creates a new Java instance, while the handle constructor wraps one
 * that already exists. The string method turns its argument into a Java string, calls the Java
 * static method, converts the result back, and deletes the argument's local reference whether or
 * not the call throws.
 */
using Java.Lang;
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Bellevia.Breathcheck
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']"
	[global::Android.Runtime.Register ("com/bellevia/breathcheck/UUIDS", DoNotGenerateAcw=true)]
	public class UUIDS : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='ASSEMBLY_PART_NUMBER_CHARACTERISTIC']"
		[Register ("ASSEMBLY_PART_NUMBER_CHARACTERISTIC")]
		public static global::Java.Util.UUID AssemblyPartNumberCharacteristic {
			// The property is static, so no UUIDS instance is needed. The first field read also
			// makes the JVM initialize the Java class if that has not yet happened, which runs its
			// static initializers before the value is returned.
			get {
				// The lookup key is the Java field name, a dot, and the JNI type signature. Both
				// parts must match the Java declaration exactly, or the lookup fails the first
				// time this getter runs rather than at startup.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("ASSEMBLY_PART_NUMBER_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='BATTERY_LEVEL_CHARACTERISTIC']"
		[Register ("BATTERY_LEVEL_CHARACTERISTIC")]
		public static global::Java.Util.UUID BatteryLevelCharacteristic {
			// The field is read anew on each get, so a change to the Java field's value shows up
			// on the next read here.
			get {
				// TransferLocalRef gives the local reference returned by the field read to the
				// wrapper, so this code never deletes it itself. With DoNotTransfer, each call
				// would leave one local reference behind.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BATTERY_LEVEL_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='BATTERY_SERVICE']"
		[Register ("BATTERY_SERVICE")]
		public static global::Java.Util.UUID BatteryService {
			// Each get is a call into the JVM. A caller that needs the same UUID many times can
			// keep the returned object in a local variable instead of reading the property
			// repeatedly.
			get {
				// If the Java field holds null, the reference handle is zero and GetObject returns
				// null, so callers should check for null before use.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BATTERY_SERVICE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='BOOTLOADER_PART_NUMBER_CHARACTERISTIC']"
		[Register ("BOOTLOADER_PART_NUMBER_CHARACTERISTIC")]
		public static global::Java.Util.UUID BootloaderPartNumberCharacteristic {
			// Uses the same read-and-wrap pattern as the getters above. Only the field name
			// differs, and it appears both in the Register attribute and in the key string.
			get {
				// If the Java field is renamed, this key and the Register attribute above must
				// change together, or reads fail while the attribute still names the old field.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BOOTLOADER_PART_NUMBER_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='BRAC_CALIBRATION_DATA_CHARACTERISTIC']"
		[Register ("BRAC_CALIBRATION_DATA_CHARACTERISTIC")]
		public static global::Java.Util.UUID BracCalibrationDataCharacteristic {
			// _members stores the resolved field ID under this key, so only the first read pays
			// for the JNI lookup. Later reads reuse the stored ID.
			get {
				// The ".Ljava/util/UUID;" suffix declares the field's Java type. If the Java
				// field's type changes, this getter breaks even though the name still matches.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BRAC_CALIBRATION_DATA_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='BRAC_CALIBRATION_DATE_CHARACTERISTIC']"
		[Register ("BRAC_CALIBRATION_DATE_CHARACTERISTIC")]
		public static global::Java.Util.UUID BracCalibrationDateCharacteristic {
			// The value comes back as a Java object, not a System.Guid. Code that needs a Guid has
			// to convert it separately.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BRAC_CALIBRATION_DATE_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='BRAC_CALIBRATION_MODE_CHARACTERISTIC']"
		[Register ("BRAC_CALIBRATION_MODE_CHARACTERISTIC")]
		public static global::Java.Util.UUID BracCalibrationModeCharacteristic {
			// No setter exists, so C# can only read this field and never assign it through this
			// class.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BRAC_CALIBRATION_MODE_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='BRAC_CALIBRATION_SETTINGS_CHARACTERISTIC']"
		[Register ("BRAC_CALIBRATION_SETTINGS_CHARACTERISTIC")]
		public static global::Java.Util.UUID BracCalibrationSettingsCharacteristic {
			// Several of these keys share a common prefix. The full string after the prefix is
			// what selects the field, so a typo in the tail still resolves to no field.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BRAC_CALIBRATION_SETTINGS_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='BRAC_RESULT_CHARACTERISTIC']"
		[Register ("BRAC_RESULT_CHARACTERISTIC")]
		public static global::Java.Util.UUID BracResultCharacteristic {
			// Reads the current Java value at the moment of the call. There is no notification
			// when it changes.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BRAC_RESULT_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='BRAC_TEST_COMPLETION_PERCENTAGE_CHARACTERISTIC']"
		[Register ("BRAC_TEST_COMPLETION_PERCENTAGE_CHARACTERISTIC")]
		public static global::Java.Util.UUID BracTestCompletionPercentageCharacteristic {
			// The key string is passed exactly as written. A long name like this one has to be
			// spelled out in full, both here and in the Register attribute.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BRAC_TEST_COMPLETION_PERCENTAGE_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='BRAC_TEST_START_CHARACTERISTIC']"
		[Register ("BRAC_TEST_START_CHARACTERISTIC")]
		public static global::Java.Util.UUID BracTestStartCharacteristic {
			// Reading one field does not read the others. Each property performs its own separate
			// field access.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BRAC_TEST_START_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='BREATH_CHECK_BATTERY_SERVICE']"
		[Register ("BREATH_CHECK_BATTERY_SERVICE")]
		public static global::Java.Util.UUID BreathCheckBatteryService {
			// Like every getter here, this returns whatever object the Java field refers to at the
			// time of the call, wrapped for managed use.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BREATH_CHECK_BATTERY_SERVICE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='BREATH_CHECK_CONFIG_SERVICE']"
		[Register ("BREATH_CHECK_CONFIG_SERVICE")]
		public static global::Java.Util.UUID BreathCheckConfigService {
			// As with the other getters, the read-then-wrap order matters. The handle must come
			// from the field read before GetObject can take ownership of it.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BREATH_CHECK_CONFIG_SERVICE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='BREATH_CHECK_SECURE_DFU_SERVICE']"
		[Register ("BREATH_CHECK_SECURE_DFU_SERVICE")]
		public static global::Java.Util.UUID BreathCheckSecureDfuService {
			// Any failure during the field read, such as an unknown key, surfaces as an exception
			// from this getter and not as a null result.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BREATH_CHECK_SECURE_DFU_SERVICE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='BREATH_CHECK_STATUS_SERVICE']"
		[Register ("BREATH_CHECK_STATUS_SERVICE")]
		public static global::Java.Util.UUID BreathCheckStatusService {
			// The wrapper returned here holds its own reference to the Java UUID, so it stays
			// usable after this call returns.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BREATH_CHECK_STATUS_SERVICE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='BREATH_CHECK_UART_SERVICE']"
		[Register ("BREATH_CHECK_UART_SERVICE")]
		public static global::Java.Util.UUID BreathCheckUartService {
			// Kept in the same alphabetical order as the Java field names, which makes it easier
			// to check this list against the Java class.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BREATH_CHECK_UART_SERVICE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='CHARGE_CYCLE_CHARACTERISTIC']"
		[Register ("CHARGE_CYCLE_CHARACTERISTIC")]
		public static global::Java.Util.UUID ChargeCycleCharacteristic {
			// Read-only static access follows the same pattern as the getters above.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("CHARGE_CYCLE_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='CHARGING_STATUS_CHARACTERISTIC']"
		[Register ("CHARGING_STATUS_CHARACTERISTIC")]
		public static global::Java.Util.UUID ChargingStatusCharacteristic {
			// Same key layout as the other getters: the field name, then the field's JNI type
			// signature.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("CHARGING_STATUS_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='CLIENT_CHARACTERISTIC_CONFIG_DESCRIPTOR_UUID']"
		[Register ("CLIENT_CHARACTERISTIC_CONFIG_DESCRIPTOR_UUID")]
		public static global::Java.Util.UUID ClientCharacteristicConfigDescriptorUuid {
			// This field is read the same way as the rest. Nothing in this class treats descriptor
			// UUIDs differently from service or characteristic UUIDs.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("CLIENT_CHARACTERISTIC_CONFIG_DESCRIPTOR_UUID.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='DEVICE_INFORMATION_SERVICE']"
		[Register ("DEVICE_INFORMATION_SERVICE")]
		public static global::Java.Util.UUID DeviceInformationService {
			// Same read-and-wrap pattern: a static field read, then wrapping with ownership of the
			// local reference handed over.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("DEVICE_INFORMATION_SERVICE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='ERROR_CODE_CHARACTERISTIC']"
		[Register ("ERROR_CODE_CHARACTERISTIC")]
		public static global::Java.Util.UUID ErrorCodeCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("ERROR_CODE_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='EXIT_ERROR_STATE_CHARACTERISTIC']"
		[Register ("EXIT_ERROR_STATE_CHARACTERISTIC")]
		public static global::Java.Util.UUID ExitErrorStateCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("EXIT_ERROR_STATE_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='FIRMWARE_PART_NUMBER_CHARACTERISTIC']"
		[Register ("FIRMWARE_PART_NUMBER_CHARACTERISTIC")]
		public static global::Java.Util.UUID FirmwarePartNumberCharacteristic {
			// Like every getter here, this can return null if the Java field is unset.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("FIRMWARE_PART_NUMBER_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='FIRMWARE_REVISION_CHARACTERISTIC']"
		[Register ("FIRMWARE_REVISION_CHARACTERISTIC")]
		public static global::Java.Util.UUID FirmwareRevisionCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("FIRMWARE_REVISION_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='FSM_STATE_CHARACTERISTIC']"
		[Register ("FSM_STATE_CHARACTERISTIC")]
		public static global::Java.Util.UUID FsmStateCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("FSM_STATE_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='GENERIC_ATTRIBUTE_SERVICE']"
		[Register ("GENERIC_ATTRIBUTE_SERVICE")]
		public static global::Java.Util.UUID GenericAttributeService {
			// Same read-and-wrap pattern as the other properties.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("GENERIC_ATTRIBUTE_SERVICE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='HARDWARE_REVISION_CHARACTERISTIC']"
		[Register ("HARDWARE_REVISION_CHARACTERISTIC")]
		public static global::Java.Util.UUID HardwareRevisionCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("HARDWARE_REVISION_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='INACTIVITY_TIMER_RESET_CHARACTERISTIC']"
		[Register ("INACTIVITY_TIMER_RESET_CHARACTERISTIC")]
		public static global::Java.Util.UUID InactivityTimerResetCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("INACTIVITY_TIMER_RESET_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='INACTIVITY_TIME_CHARACTERISTIC']"
		[Register ("INACTIVITY_TIME_CHARACTERISTIC")]
		public static global::Java.Util.UUID InactivityTimeCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("INACTIVITY_TIME_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='INITIATE_DFU_CHARACTERISTIC']"
		[Register ("INITIATE_DFU_CHARACTERISTIC")]
		public static global::Java.Util.UUID InitiateDfuCharacteristic {
			// The Java field value is not copied into managed state. Each call asks the JVM again.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("INITIATE_DFU_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='LED_COLOR_CHARACTERISTIC']"
		[Register ("LED_COLOR_CHARACTERISTIC")]
		public static global::Java.Util.UUID LedColorCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("LED_COLOR_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='LED_STATE_CHARACTERISTIC']"
		[Register ("LED_STATE_CHARACTERISTIC")]
		public static global::Java.Util.UUID LedStateCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("LED_STATE_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='MANUFACTURER_NAME_CHARACTERISTIC']"
		[Register ("MANUFACTURER_NAME_CHARACTERISTIC")]
		public static global::Java.Util.UUID ManufacturerNameCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("MANUFACTURER_NAME_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='MAXIMUM_PRESSURE_CHARACTERISTIC']"
		[Register ("MAXIMUM_PRESSURE_CHARACTERISTIC")]
		public static global::Java.Util.UUID MaximumPressureCharacteristic {
			// Same pattern; only the field name in the key differs.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("MAXIMUM_PRESSURE_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='MINIMUM_BREATH_VOLUME_CHARACTERISTIC']"
		[Register ("MINIMUM_BREATH_VOLUME_CHARACTERISTIC")]
		public static global::Java.Util.UUID MinimumBreathVolumeCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("MINIMUM_BREATH_VOLUME_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='MINIMUM_PRESSURE_CHARACTERISTIC']"
		[Register ("MINIMUM_PRESSURE_CHARACTERISTIC")]
		public static global::Java.Util.UUID MinimumPressureCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("MINIMUM_PRESSURE_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='MODEL_NUMBER_CHARACTERISTIC']"
		[Register ("MODEL_NUMBER_CHARACTERISTIC")]
		public static global::Java.Util.UUID ModelNumberCharacteristic {
			// Same read-and-wrap pattern as above.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("MODEL_NUMBER_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='PRESSURE_CONSTANTS_CHARACTERISTIC']"
		[Register ("PRESSURE_CONSTANTS_CHARACTERISTIC")]
		public static global::Java.Util.UUID PressureConstantsCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("PRESSURE_CONSTANTS_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='SERIAL_NUMBER_CHARACTERISTIC']"
		[Register ("SERIAL_NUMBER_CHARACTERISTIC")]
		public static global::Java.Util.UUID SerialNumberCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("SERIAL_NUMBER_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='SERIAL_NUMBER_CONFIG_CHARACTERISTIC']"
		[Register ("SERIAL_NUMBER_CONFIG_CHARACTERISTIC")]
		public static global::Java.Util.UUID SerialNumberConfigCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("SERIAL_NUMBER_CONFIG_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='SERVICE_CHANGED_CHARACTERISTIC']"
		[Register ("SERVICE_CHANGED_CHARACTERISTIC")]
		public static global::Java.Util.UUID ServiceChangedCharacteristic {
			// Same lookup and ownership handling as the other getters.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("SERVICE_CHANGED_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='SOFTWARE_REVISION_CHARACTERISTIC']"
		[Register ("SOFTWARE_REVISION_CHARACTERISTIC")]
		public static global::Java.Util.UUID SoftwareRevisionCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("SOFTWARE_REVISION_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='TEMPERATURE_CHARACTERISTIC']"
		[Register ("TEMPERATURE_CHARACTERISTIC")]
		public static global::Java.Util.UUID TemperatureCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("TEMPERATURE_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='TIME_TO_EMPTY_CHARACTERISTIC']"
		[Register ("TIME_TO_EMPTY_CHARACTERISTIC")]
		public static global::Java.Util.UUID TimeToEmptyCharacteristic {
			// Same pattern; the field ID is resolved once through _members and then reused.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("TIME_TO_EMPTY_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/field[@name='TIME_TO_FULL_CHARACTERISTIC']"
		[Register ("TIME_TO_FULL_CHARACTERISTIC")]
		public static global::Java.Util.UUID TimeToFullCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("TIME_TO_FULL_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gives code in this assembly the raw JNI handle of the Java class, taken from _members
		/// instead of being looked up again. The handle still belongs to _members, so callers must
		/// not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and editor because it is plumbing for the Java.Lang.Object
		/// base, not something callers use.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class the same member table the static accessors use, so
			// instance-level calls resolve against the same Java class.
			get { return _members; }
		}

		/// <summary>
		/// Used together with ThresholdType. The base compares them with the object's actual type
		/// to decide whether Java calls go through virtual or non-virtual dispatch for managed
		/// subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the same class handle as class_ref. Both read it from _members, so they
			// always agree.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is the managed type _members was created with, so a subclass instance still
			// reports UUIDS as its threshold.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer tells the base whether the wrapper takes over
		/// javaReference or must make its own reference to it.
		/// </summary>
		protected UUIDS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared by every member of this class. The class path must match the one in the Register
		/// attribute on the class. Because the field is static readonly, it is set before any
		/// static property can read through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/breathcheck/UUIDS", typeof (UUIDS));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/constructor[@name='UUIDS' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UUIDS () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the Java side is constructing this object, the handle is already set before
			// this body runs. Returning early here keeps a second Java instance from being
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than typeof(UUIDS) lets a managed subclass be created as
			// its own Java type. SetHandle then takes ownership of the new local reference.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes the construction started above and runs the Java constructor if the start
			// step only allocated the object. It must follow SetHandle so the managed peer is
			// already bound when the constructor runs.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bellevia.breathcheck']/class[@name='UUIDS']/method[@name='CharacteristicNamefromUUIDString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("CharacteristicNamefromUUIDString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string CharacteristicNamefromUUIDString (string uuidString)
		{
			// A null uuidString gives a zero handle, which reaches Java as null. Otherwise this
			// creates a new local reference that the finally block below deletes.
			IntPtr native_uuidString = JNIEnv.NewString (uuidString);
			// The try opens only after the Java string exists, so the finally never deletes a
			// reference that was not created.
			try {
				// Reserves one argument slot on the stack to match the single parameter in the
				// signature. This avoids a heap allocation, and the pointer is valid only inside
				// this method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uuidString);
				// The key is the method name plus its full JNI signature, taking a String and
				// returning a String. A Java exception thrown by the method surfaces here as a
				// managed exception, and the finally block still runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("CharacteristicNamefromUUIDString.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// GetString copies the Java string into a .NET string and, because of
				// TransferLocalRef, deletes the returned local reference. A null Java result
				// becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Local reference slots are limited. Without this delete, calling the method many
				// times on a long-lived attached thread would keep one extra reference per call.
				JNIEnv.DeleteLocalRef (native_uuidString);
			}
		}

	}
}
