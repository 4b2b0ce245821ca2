/*
 * Exposes a Java enum to C# through JNI: each static property reads one static field of the Java
 * class and wraps the object it gets back, so every constant exists only on the Java side. Every
 * lookup goes through one shared JniPeerMembers instance, _members, which is built from the JNI
 * class name and resolves fields and methods by "name.descriptor" keys. The constants fall into
 * OBSERVE_, READ_ and WRITE_ groups by name, and each instance can hand back an associated Java
 * enum through OperationClass. Values and ValueOf forward to the Java enum's own static methods,
 * which list every constant or find one by its exact name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bellevia.Bare.Sdk.Operation {
	/// <summary>
	/// <para>Available operation types.</para>
	/// </summary>
	/// <java-name>com/bellevia/bare/sdk/operation/OperationType</java-name>
	[global::Android.Runtime.Register ("com/bellevia/bare/sdk/operation/OperationType", DoNotGenerateAcw=true)]
	public sealed partial class OperationType : global::Java.Lang.Enum {

		/// <summary>
		/// The Register value must equal the Java field name exactly, because it and the first part
		/// of the lookup string below bind this property to the Java constant. The C# name
		/// ObserveBatteryLevel can be changed freely; the string cannot. Every OBSERVE_ constant in
		/// this class has a READ_ constant with the same suffix, here READ_BATTERY_LEVEL.
		/// </summary>
		[Register ("OBSERVE_BATTERY_LEVEL")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ObserveBatteryLevel {
			get {
				// The lookup string is the Java field name, a dot, then the JNI type descriptor of
				// the field. Here the descriptor is the enum's own class,
				// "Lcom/bellevia/bare/sdk/operation/OperationType;". GetObjectValue returns a fresh
				// local reference and TransferLocalRef hands it to the wrapper, so nothing here
				// needs deleting. Nothing is cached: every read of any of these properties crosses
				// JNI, so hold the result in a local when it is used in a loop.
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("OBSERVE_BATTERY_LEVEL.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// OBSERVE_COMPLETION_PERCENTAGE and READ_COMPLETION_PERCENTAGE are two distinct Java
		/// constants, so this property and ReadCompletionPercentage never yield the same value. No
		/// WRITE_ constant shares this suffix.
		/// </summary>
		[Register ("OBSERVE_COMPLETION_PERCENTAGE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ObserveCompletionPercentage {
			get {
				// If the loaded Java library has no static field with exactly this name and
				// descriptor, the field lookup throws on the first read of this property, not when
				// the assembly loads. A mismatch between the binding and the native library
				// therefore shows up only when the property is touched.
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("OBSERVE_COMPLETION_PERCENTAGE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// OBSERVE_ERROR_CODE pairs with READ_ERROR_CODE. WRITE_ERROR_STATE further down has a
		/// different suffix, so swapping the prefix of this name gives "WRITE_ERROR_CODE", which
		/// ValueOf rejects.
		/// </summary>
		[Register ("OBSERVE_ERROR_CODE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ObserveErrorCode {
			get {
				// Under JNI, looking up a static field initializes the Java class if that has not
				// happened yet. This runs the enum's static initializer, which creates all of its
				// constants at once, so the first such read can cost more than later ones.
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("OBSERVE_ERROR_CODE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// OBSERVE_FSM_STATE pairs with READ_FSM_STATE, and neither of them has a WRITE_
		/// counterpart in this class.
		/// </summary>
		[Register ("OBSERVE_FSM_STATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ObserveFsmState {
			get {
				// Java enum constants are single instances, so two reads of this property, or a
				// read of it and ValueOf("OBSERVE_FSM_STATE"), refer to the same Java object. To
				// test whether two values are the same constant, compare them with Equals, which
				// checks the Java objects, rather than relying on managed reference identity.
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("OBSERVE_FSM_STATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// OBSERVE_LED_COLOR, READ_LED_COLOR and WRITE_LED_COLOR share one suffix across all three
		/// prefixes. OBSERVE_LED_STATE and OBSERVE_UART_DATA are the only other OBSERVE_ names that
		/// also have a WRITE_ counterpart.
		/// </summary>
		[Register ("OBSERVE_LED_COLOR")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ObserveLedColor {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("OBSERVE_LED_COLOR.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The three constants OBSERVE_LED_STATE, READ_LED_STATE and WRITE_LED_STATE are separate
		/// from their LED_COLOR siblings, even though they share a prefix. ValueOf matches whole
		/// names only, so "OBSERVE_LED" finds nothing.
		/// </summary>
		[Register ("OBSERVE_LED_STATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ObserveLedState {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("OBSERVE_LED_STATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// OBSERVE_TEST_RESULT shares its suffix only with READ_TEST_RESULT. WRITE_TEST_START is a
		/// different constant, so swapping this name's prefix gives "WRITE_TEST_RESULT", and
		/// ValueOf throws for that name.
		/// </summary>
		[Register ("OBSERVE_TEST_RESULT")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ObserveTestResult {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("OBSERVE_TEST_RESULT.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// OBSERVE_UART_DATA closes the OBSERVE_ group. The properties run in ordinal order of
		/// their Java names, grouped as OBSERVE_, READ_ and WRITE_, and that need not be the Java
		/// declaration order. Use Ordinal() or Values() for the declaration position rather than
		/// where a property sits here.
		/// </summary>
		[Register ("OBSERVE_UART_DATA")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ObserveUartData {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("OBSERVE_UART_DATA.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_ASSEMBLY_PART_NUMBER is a separate constant from READ_BARE_ASSEM_FW_PART_NUMBER
		/// below, and both have WRITE_ counterparts. Every property returns the same type, so the
		/// compiler cannot catch a swap between them.
		/// </summary>
		[Register ("READ_ASSEMBLY_PART_NUMBER")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadAssemblyPartNumber {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_ASSEMBLY_PART_NUMBER.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Every READ_BARE_ constant from here on has a WRITE_BARE_ constant with the same suffix.
		/// The reverse does not hold: WRITE_BARE_SERIAL_NUMBER has no READ_BARE_SERIAL_NUMBER.
		/// </summary>
		[Register ("READ_BARE_ACCEL_MIDNIGHT_RESET")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareAccelMidnightReset {
			get {
				// ToString on the wrapper calls Java's toString, which for an enum can be
				// overridden. Name() always returns the declared field name, here
				// "READ_BARE_ACCEL_MIDNIGHT_RESET", and passing that string to ValueOf gives this
				// constant back.
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_ACCEL_MIDNIGHT_RESET.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The four READ_BARE_ACCEL_ constants sit together because of ordinal name order:
		/// MIDNIGHT_RESET, SAMPLE_RATE, STEP_RATE, TAP_THRESH, since 'M' &lt; 'S' &lt; 'T' and "SA"
		/// &lt; "ST".
		/// </summary>
		[Register ("READ_BARE_ACCEL_SAMPLE_RATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareAccelSampleRate {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_ACCEL_SAMPLE_RATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_ACCEL_STEP_RATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareAccelStepRate {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_ACCEL_STEP_RATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The property name mirrors the abbreviated Java field name. ValueOf therefore needs the
		/// abbreviated form "READ_BARE_ACCEL_TAP_THRESH", and a spelled-out variant throws.
		/// </summary>
		[Register ("READ_BARE_ACCEL_TAP_THRESH")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareAccelTapThresh {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_ACCEL_TAP_THRESH.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_BARE_ACCT_NO has the matching WRITE_BARE_ACCT_NO further down; the two are distinct
		/// constants and compare unequal.
		/// </summary>
		[Register ("READ_BARE_ACCT_NO")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareAcctNo {
			get {
				// ValueOf compares names exactly and with case. "READ_BARE_ACCT_NO" returns this
				// constant, while "read_bare_acct_no" and "READ_BARE_ACCT_NO " with a trailing
				// space both throw.
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_ACCT_NO.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_BARE_ALCOHOL_SENS_SERIAL_NUMBER sorts ahead of the READ_BARE_ALC_SENS_ group
		/// because 'O' comes before '_' in ordinal comparison. It is its own constant, apart from
		/// those and from READ_SERIAL_NUMBER.
		/// </summary>
		[Register ("READ_BARE_ALCOHOL_SENS_SERIAL_NUMBER")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareAlcoholSensSerialNumber {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_ALCOHOL_SENS_SERIAL_NUMBER.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The READ_BARE_ALC_SENS_CAL_ group runs from ACD_HIGH to TIME_ZONE, and each member has a
		/// WRITE_BARE_ALC_SENS_CAL_ constant with the same suffix further down. The HIGH and LOW
		/// entries are separate constants, one property each.
		/// </summary>
		[Register ("READ_BARE_ALC_SENS_CAL_ACD_HIGH")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareAlcSensCalAcdHigh {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_ALC_SENS_CAL_ACD_HIGH.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_ALC_SENS_CAL_ACD_LOW")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareAlcSensCalAcdLow {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_ALC_SENS_CAL_ACD_LOW.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The doubled CAL is part of the Java field name, and the property keeps it as
		/// ReadBareAlcSensCalCalFactor. ValueOf must be given the full
		/// "READ_BARE_ALC_SENS_CAL_CAL_FACTOR"; a single CAL throws.
		/// </summary>
		[Register ("READ_BARE_ALC_SENS_CAL_CAL_FACTOR")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareAlcSensCalCalFactor {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_ALC_SENS_CAL_CAL_FACTOR.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_ALC_SENS_CAL_CONC_HIGH")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareAlcSensCalConcHigh {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_ALC_SENS_CAL_CONC_HIGH.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_ALC_SENS_CAL_CONC_LOW")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareAlcSensCalConcLow {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_ALC_SENS_CAL_CONC_LOW.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_BARE_ALC_SENS_CAL_DST is distinct from READ_BARE_DST further down, and each has its
		/// own WRITE_BARE_ counterpart. Picking one for the other compiles and only differs at run
		/// time.
		/// </summary>
		[Register ("READ_BARE_ALC_SENS_CAL_DST")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareAlcSensCalDst {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_ALC_SENS_CAL_DST.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_ALC_SENS_CAL_TIMESTAMP")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareAlcSensCalTimestamp {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_ALC_SENS_CAL_TIMESTAMP.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TIME_ZONE is listed after TIMESTAMP because 'S' comes before '_' in ordinal order. This
		/// constant is separate from READ_BARE_TIME_ZONE.
		/// </summary>
		[Register ("READ_BARE_ALC_SENS_CAL_TIME_ZONE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareAlcSensCalTimeZone {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_ALC_SENS_CAL_TIME_ZONE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_BARE_APP_FW_PART_NUMBER, READ_BARE_ASSEM_FW_PART_NUMBER and
		/// READ_BARE_BL_FW_PART_NUMBER form one group of part-number names.
		/// READ_FIRMWARE_PART_NUMBER, READ_ASSEMBLY_PART_NUMBER and READ_BOOTLOADER_PART_NUMBER
		/// form another, without BARE. All six are separate Java fields.
		/// </summary>
		[Register ("READ_BARE_APP_FW_PART_NUMBER")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareAppFwPartNumber {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_APP_FW_PART_NUMBER.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_ASSEM_FW_PART_NUMBER")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareAssemFwPartNumber {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_ASSEM_FW_PART_NUMBER.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_BARE_BATTERY_CRIT_SHUTDOWN and READ_BARE_BATTERY_LOW_WARNING_LEVEL carry the BARE
		/// prefix and have WRITE_BARE_ counterparts. None of the READ_BATTERY_ constants further
		/// down has a WRITE_ constant.
		/// </summary>
		[Register ("READ_BARE_BATTERY_CRIT_SHUTDOWN")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareBatteryCritShutdown {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_BATTERY_CRIT_SHUTDOWN.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_BATTERY_LOW_WARNING_LEVEL")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareBatteryLowWarningLevel {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_BATTERY_LOW_WARNING_LEVEL.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_BL_FW_PART_NUMBER")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareBlFwPartNumber {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_BL_FW_PART_NUMBER.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_BARE_CALIBRATION_SETTINGS and READ_BRAC_CALIBRATION_SETTINGS differ by one word.
		/// Both return OperationType, so a typo between them compiles, and the wrong constant is
		/// chosen silently.
		/// </summary>
		[Register ("READ_BARE_CALIBRATION_SETTINGS")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareCalibrationSettings {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_CALIBRATION_SETTINGS.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_CUSTOM_CONFIG_FLAG")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareCustomConfigFlag {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_CUSTOM_CONFIG_FLAG.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_DEVICE_MODE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareDeviceMode {
			get {
				// These values are properties read at run time, not C# constants, so they cannot
				// be case labels in a switch. Compare them with Equals, or switch on the string
				// from Name(), for example case "READ_BARE_DEVICE_MODE".
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_DEVICE_MODE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_DST")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareDst {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_DST.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This getter only reads a static field of the Java class and wraps the result. Nothing
		/// else happens here, whatever the constant is named.
		/// </summary>
		[Register ("READ_BARE_ENCRYPTION_KEY")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareEncryptionKey {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_ENCRYPTION_KEY.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_HRM_SAMPLE_RATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareHrmSampleRate {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_HRM_SAMPLE_RATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_INFO_RATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareInfoRate {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_INFO_RATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_LED_BLINK_RATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareLedBlinkRate {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_LED_BLINK_RATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_LOG_ON")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareLogOn {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_LOG_ON.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// NO_OF_SAMPLE_AVG is used exactly as the Java field spells it. The C# name
		/// ReadBareNoOfSampleAvg is its PascalCase form, not a separate identifier Java knows.
		/// </summary>
		[Register ("READ_BARE_NO_OF_SAMPLE_AVG")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareNoOfSampleAvg {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_NO_OF_SAMPLE_AVG.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_PASSWORD")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBarePassword {
			get {
				// Ordinal() on the returned value gives its position in Java declaration order,
				// which is independent of where this property sits in the file.
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_PASSWORD.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_PROG_NO")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareProgNo {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_PROG_NO.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_BARE_SENSOR_MEASURE_ON sorts before READ_BARE_SENS_ACTION because 'O' comes before
		/// '_'. The shared "SENS" prefix does not link the constants, and ValueOf("READ_BARE_SENS")
		/// matches none of them.
		/// </summary>
		[Register ("READ_BARE_SENSOR_MEASURE_ON")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareSensorMeasureOn {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_SENSOR_MEASURE_ON.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_SENS_ACTION")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareSensAction {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_SENS_ACTION.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_SENS_ENABLE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareSensEnable {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_SENS_ENABLE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_SENS_SAMPLE_RATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareSensSampleRate {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_SENS_SAMPLE_RATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Swapping the prefix of READ_BARE_SERIAL gives WRITE_BARE_SERIAL, not
		/// WRITE_BARE_SERIAL_NUMBER. Both WRITE_ names exist as separate constants, so code mapping
		/// names by prefix must use the exact suffix.
		/// </summary>
		[Register ("READ_BARE_SERIAL")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareSerial {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_SERIAL.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_SLEEP_INTERVAL")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareSleepInterval {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_SLEEP_INTERVAL.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_SLEEP_MODE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareSleepMode {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_SLEEP_MODE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_BARE_STREAM_MODE_BLE and READ_BARE_STREAM_MODE_USB are two constants with
		/// WRITE_BARE_ counterparts each. ValueOf("READ_BARE_STREAM_MODE") matches neither.
		/// </summary>
		[Register ("READ_BARE_STREAM_MODE_BLE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareStreamModeBle {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_STREAM_MODE_BLE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_STREAM_MODE_USB")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareStreamModeUsb {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_STREAM_MODE_USB.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_TEMP_SAMPLE_RATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareTempSampleRate {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_TEMP_SAMPLE_RATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_BARE_TIME and READ_RTC_DATE_TIME are different constants. Each has its own WRITE_
		/// partner, WRITE_BARE_TIME and WRITE_RTC_DATE_TIME.
		/// </summary>
		[Register ("READ_BARE_TIME")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareTime {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_TIME.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BARE_TIME_ZONE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBareTimeZone {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BARE_TIME_ZONE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The six READ_BATTERY_ constants, CHARGING_STATUS through TIME_TO_FULL, have no WRITE_
		/// counterparts, and only READ_BATTERY_LEVEL also has an OBSERVE_ constant.
		/// </summary>
		[Register ("READ_BATTERY_CHARGING_STATUS")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBatteryChargingStatus {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BATTERY_CHARGING_STATUS.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BATTERY_CYCLE_COUNT")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBatteryCycleCount {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BATTERY_CYCLE_COUNT.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_BATTERY_LEVEL pairs with OBSERVE_BATTERY_LEVEL at the top of the class. The two
		/// compare unequal, so code handling both must test for each.
		/// </summary>
		[Register ("READ_BATTERY_LEVEL")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBatteryLevel {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BATTERY_LEVEL.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TEMPERATURE sorts before TIME_TO_EMPTY because "TE" &lt; "TI", and TIME_TO_EMPTY before
		/// TIME_TO_FULL because 'E' &lt; 'F'.
		/// </summary>
		[Register ("READ_BATTERY_TEMPERATURE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBatteryTemperature {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BATTERY_TEMPERATURE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BATTERY_TIME_TO_EMPTY")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBatteryTimeToEmpty {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BATTERY_TIME_TO_EMPTY.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BATTERY_TIME_TO_FULL")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBatteryTimeToFull {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BATTERY_TIME_TO_FULL.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_BOOTLOADER_PART_NUMBER pairs with WRITE_BOOTLOADER_PART_NUMBER. It is separate from
		/// READ_BARE_BL_FW_PART_NUMBER.
		/// </summary>
		[Register ("READ_BOOTLOADER_PART_NUMBER")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBootloaderPartNumber {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BOOTLOADER_PART_NUMBER.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_BRAC_CALIBRATION_DATA and READ_BRAC_CALIBRATION_SETTINGS each have a WRITE_BRAC_
		/// counterpart, and they sort DATA before SETTINGS.
		/// </summary>
		[Register ("READ_BRAC_CALIBRATION_DATA")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBracCalibrationData {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BRAC_CALIBRATION_DATA.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_BRAC_CALIBRATION_SETTINGS")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadBracCalibrationSettings {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_BRAC_CALIBRATION_SETTINGS.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_CALIBRATION_DATE, READ_CALIBRATION_MODE and READ_LAST_CALIBRATION are separate
		/// constants. The first two have WRITE_ counterparts; READ_LAST_CALIBRATION has none.
		/// </summary>
		[Register ("READ_CALIBRATION_DATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadCalibrationDate {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_CALIBRATION_DATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_CALIBRATION_MODE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadCalibrationMode {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_CALIBRATION_MODE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_COMPLETION_PERCENTAGE has an OBSERVE_ partner but no WRITE_ one.
		/// </summary>
		[Register ("READ_COMPLETION_PERCENTAGE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadCompletionPercentage {
			get {
				// A zero handle passed to GetObject yields null rather than a wrapper, so callers
				// that store these values may keep null checks.
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_COMPLETION_PERCENTAGE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_DEVICE_MANUFACTURER")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadDeviceManufacturer {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_DEVICE_MANUFACTURER.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_ERROR_CODE has an OBSERVE_ counterpart and no WRITE_ one. READ_ERROR_STATE below
		/// has a WRITE_ counterpart and no OBSERVE_ one.
		/// </summary>
		[Register ("READ_ERROR_CODE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadErrorCode {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_ERROR_CODE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_ERROR_STATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadErrorState {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_ERROR_STATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_FIRMWARE_PART_NUMBER pairs with WRITE_FIRMWARE_PART_NUMBER. READ_FIRMWARE_REVISION,
		/// READ_HARDWARE_REVISION and READ_SOFTWARE_REVISION have no WRITE_ constants.
		/// </summary>
		[Register ("READ_FIRMWARE_PART_NUMBER")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadFirmwarePartNumber {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_FIRMWARE_PART_NUMBER.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_FIRMWARE_REVISION")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadFirmwareRevision {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_FIRMWARE_REVISION.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_FSM_STATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadFsmState {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_FSM_STATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_HARDWARE_REVISION")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadHardwareRevision {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_HARDWARE_REVISION.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_INACTIVITY_TIME pairs with WRITE_INACTIVITY_TIME.
		/// </summary>
		[Register ("READ_INACTIVITY_TIME")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadInactivityTime {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_INACTIVITY_TIME.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_INITIATE_DFU and WRITE_INITIATE_DFU both exist as ordinary constants. Reading
		/// either property only fetches the value and issues nothing on its own.
		/// </summary>
		[Register ("READ_INITIATE_DFU")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadInitiateDfu {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_INITIATE_DFU.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_LAST_CALIBRATION")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadLastCalibration {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_LAST_CALIBRATION.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_LED_COLOR")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadLedColor {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_LED_COLOR.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_LED_STATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadLedState {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_LED_STATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_MAXIMUM_PRESSURE, READ_MINIMUM_BREATH_VOLUME, READ_MINIMUM_PRESSURE and
		/// READ_PRESSURE_CONSTANTS each have a WRITE_ constant with the same suffix.
		/// </summary>
		[Register ("READ_MAXIMUM_PRESSURE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadMaximumPressure {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_MAXIMUM_PRESSURE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ValueOf("READ_MEMORY_STATUS") returns this constant and never READ_MEMORY_STATUS_EEPROM,
		/// because matching is on the whole name. Neither memory constant has a WRITE_ partner.
		/// </summary>
		[Register ("READ_MEMORY_STATUS")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadMemoryStatus {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_MEMORY_STATUS.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_MEMORY_STATUS_EEPROM")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadMemoryStatusEeprom {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_MEMORY_STATUS_EEPROM.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_MINIMUM_BREATH_VOLUME")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadMinimumBreathVolume {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_MINIMUM_BREATH_VOLUME.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_MINIMUM_PRESSURE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadMinimumPressure {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_MINIMUM_PRESSURE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_MODEL_NUMBER and READ_DEVICE_MANUFACTURER above have no WRITE_ or OBSERVE_
		/// counterparts.
		/// </summary>
		[Register ("READ_MODEL_NUMBER")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadModelNumber {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_MODEL_NUMBER.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_PRESSURE_CONSTANTS")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadPressureConstants {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_PRESSURE_CONSTANTS.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_RTC_DATE_TIME pairs with WRITE_RTC_DATE_TIME.
		/// </summary>
		[Register ("READ_RTC_DATE_TIME")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadRtcDateTime {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_RTC_DATE_TIME.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_SERIAL_NUMBER has no WRITE_ counterpart. READ_SERIAL_NUMBER_CONFIG below pairs with
		/// WRITE_SERIAL_NUMBER_CONFIG, and WRITE_BARE_SERIAL_NUMBER is a third, unrelated name.
		/// </summary>
		[Register ("READ_SERIAL_NUMBER")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadSerialNumber {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_SERIAL_NUMBER.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_SERIAL_NUMBER_CONFIG")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadSerialNumberConfig {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_SERIAL_NUMBER_CONFIG.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READ_SOFTWARE_REVISION")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadSoftwareRevision {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_SOFTWARE_REVISION.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_TEST_RESULT pairs only with OBSERVE_TEST_RESULT.
		/// </summary>
		[Register ("READ_TEST_RESULT")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadTestResult {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_TEST_RESULT.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// READ_UART_DATA completes the set with OBSERVE_UART_DATA and WRITE_UART_DATA, and all
		/// three are separate constants.
		/// </summary>
		[Register ("READ_UART_DATA")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType ReadUartData {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("READ_UART_DATA.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The WRITE_ group starts here and follows the same ordinal name order as the READ_ group.
		/// For most WRITE_ names, swapping the prefix to READ_ gives a constant above.
		/// </summary>
		[Register ("WRITE_ASSEMBLY_PART_NUMBER")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteAssemblyPartNumber {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_ASSEMBLY_PART_NUMBER.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The WRITE_BARE_ group mirrors READ_BARE_ suffix for suffix, with one extra member,
		/// WRITE_BARE_SERIAL_NUMBER.
		/// </summary>
		[Register ("WRITE_BARE_ACCEL_MIDNIGHT_RESET")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareAccelMidnightReset {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_ACCEL_MIDNIGHT_RESET.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_ACCEL_SAMPLE_RATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareAccelSampleRate {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_ACCEL_SAMPLE_RATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_ACCEL_STEP_RATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareAccelStepRate {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_ACCEL_STEP_RATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_ACCEL_TAP_THRESH")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareAccelTapThresh {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_ACCEL_TAP_THRESH.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_ACCT_NO")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareAcctNo {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_ACCT_NO.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// As in the READ_ group, WRITE_BARE_ALCOHOL_SENS_SERIAL_NUMBER sorts before the
		/// WRITE_BARE_ALC_SENS_ names because 'O' comes before '_'.
		/// </summary>
		[Register ("WRITE_BARE_ALCOHOL_SENS_SERIAL_NUMBER")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareAlcoholSensSerialNumber {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_ALCOHOL_SENS_SERIAL_NUMBER.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_ALC_SENS_CAL_ACD_HIGH")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareAlcSensCalAcdHigh {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_ALC_SENS_CAL_ACD_HIGH.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_ALC_SENS_CAL_ACD_LOW")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareAlcSensCalAcdLow {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_ALC_SENS_CAL_ACD_LOW.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The doubled CAL is again part of the field name, so ValueOf needs
		/// "WRITE_BARE_ALC_SENS_CAL_CAL_FACTOR" in full.
		/// </summary>
		[Register ("WRITE_BARE_ALC_SENS_CAL_CAL_FACTOR")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareAlcSensCalCalFactor {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_ALC_SENS_CAL_CAL_FACTOR.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_ALC_SENS_CAL_CONC_HIGH")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareAlcSensCalConcHigh {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_ALC_SENS_CAL_CONC_HIGH.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_ALC_SENS_CAL_CONC_LOW")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareAlcSensCalConcLow {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_ALC_SENS_CAL_CONC_LOW.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_ALC_SENS_CAL_DST")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareAlcSensCalDst {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_ALC_SENS_CAL_DST.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_ALC_SENS_CAL_TIMESTAMP")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareAlcSensCalTimestamp {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_ALC_SENS_CAL_TIMESTAMP.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_ALC_SENS_CAL_TIME_ZONE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareAlcSensCalTimeZone {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_ALC_SENS_CAL_TIME_ZONE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_APP_FW_PART_NUMBER")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareAppFwPartNumber {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_APP_FW_PART_NUMBER.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_ASSEM_FW_PART_NUMBER")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareAssemFwPartNumber {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_ASSEM_FW_PART_NUMBER.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_BATTERY_CRIT_SHUTDOWN")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareBatteryCritShutdown {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_BATTERY_CRIT_SHUTDOWN.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_BATTERY_LOW_WARNING_LEVEL")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareBatteryLowWarningLevel {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_BATTERY_LOW_WARNING_LEVEL.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_BL_FW_PART_NUMBER")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareBlFwPartNumber {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_BL_FW_PART_NUMBER.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// WRITE_BARE_CALIBRATION_SETTINGS and WRITE_BRAC_CALIBRATION_SETTINGS differ by one word
		/// and return the same type. Check the Register string when editing either.
		/// </summary>
		[Register ("WRITE_BARE_CALIBRATION_SETTINGS")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareCalibrationSettings {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_CALIBRATION_SETTINGS.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_CUSTOM_CONFIG_FLAG")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareCustomConfigFlag {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_CUSTOM_CONFIG_FLAG.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_DEVICE_MODE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareDeviceMode {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_DEVICE_MODE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_DST")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareDst {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_DST.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_ENCRYPTION_KEY")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareEncryptionKey {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_ENCRYPTION_KEY.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_HRM_SAMPLE_RATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareHrmSampleRate {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_HRM_SAMPLE_RATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_INFO_RATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareInfoRate {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_INFO_RATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_LED_BLINK_RATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareLedBlinkRate {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_LED_BLINK_RATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_LOG_ON")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareLogOn {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_LOG_ON.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_NO_OF_SAMPLE_AVG")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareNoOfSampleAvg {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_NO_OF_SAMPLE_AVG.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_PASSWORD")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBarePassword {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_PASSWORD.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_PROG_NO")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareProgNo {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_PROG_NO.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// WRITE_BARE_SENSOR_MEASURE_ON again sorts before WRITE_BARE_SENS_ACTION,
		/// WRITE_BARE_SENS_ENABLE and WRITE_BARE_SENS_SAMPLE_RATE.
		/// </summary>
		[Register ("WRITE_BARE_SENSOR_MEASURE_ON")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareSensorMeasureOn {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_SENSOR_MEASURE_ON.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_SENS_ACTION")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareSensAction {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_SENS_ACTION.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_SENS_ENABLE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareSensEnable {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_SENS_ENABLE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_SENS_SAMPLE_RATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareSensSampleRate {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_SENS_SAMPLE_RATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// WRITE_BARE_SERIAL pairs with READ_BARE_SERIAL. The next property,
		/// WRITE_BARE_SERIAL_NUMBER, is a different constant.
		/// </summary>
		[Register ("WRITE_BARE_SERIAL")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareSerial {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_SERIAL.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// WRITE_BARE_SERIAL_NUMBER is the only WRITE_BARE_ constant without a READ_BARE_ constant
		/// of the same suffix. Swapping its prefix gives "READ_BARE_SERIAL_NUMBER", and ValueOf
		/// throws for that name.
		/// </summary>
		[Register ("WRITE_BARE_SERIAL_NUMBER")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareSerialNumber {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_SERIAL_NUMBER.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_SLEEP_INTERVAL")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareSleepInterval {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_SLEEP_INTERVAL.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_SLEEP_MODE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareSleepMode {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_SLEEP_MODE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_STREAM_MODE_BLE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareStreamModeBle {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_STREAM_MODE_BLE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_STREAM_MODE_USB")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareStreamModeUsb {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_STREAM_MODE_USB.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_TEMP_SAMPLE_RATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareTempSampleRate {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_TEMP_SAMPLE_RATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_TIME")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareTime {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_TIME.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BARE_TIME_ZONE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBareTimeZone {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BARE_TIME_ZONE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// WRITE_BOOTLOADER_PART_NUMBER pairs with READ_BOOTLOADER_PART_NUMBER, not with the BARE
		/// part-number constants.
		/// </summary>
		[Register ("WRITE_BOOTLOADER_PART_NUMBER")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBootloaderPartNumber {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BOOTLOADER_PART_NUMBER.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BRAC_CALIBRATION_DATA")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBracCalibrationData {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BRAC_CALIBRATION_DATA.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_BRAC_CALIBRATION_SETTINGS")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteBracCalibrationSettings {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_BRAC_CALIBRATION_SETTINGS.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_CALIBRATION_DATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteCalibrationDate {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_CALIBRATION_DATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_CALIBRATION_MODE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteCalibrationMode {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_CALIBRATION_MODE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// WRITE_CLEAR_CALIBRATION_HISTORY_STATE and WRITE_CLEAR_LOG_DATA have no READ_ or OBSERVE_
		/// counterparts.
		/// </summary>
		[Register ("WRITE_CLEAR_CALIBRATION_HISTORY_STATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteClearCalibrationHistoryState {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_CLEAR_CALIBRATION_HISTORY_STATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_CLEAR_LOG_DATA")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteClearLogData {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_CLEAR_LOG_DATA.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// WRITE_ERROR_STATE pairs with READ_ERROR_STATE. It is not related by name to
		/// READ_ERROR_CODE or OBSERVE_ERROR_CODE.
		/// </summary>
		[Register ("WRITE_ERROR_STATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteErrorState {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_ERROR_STATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_FIRMWARE_PART_NUMBER")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteFirmwarePartNumber {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_FIRMWARE_PART_NUMBER.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_INACTIVITY_TIME")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteInactivityTime {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_INACTIVITY_TIME.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// WRITE_INITIATE_DFU pairs with READ_INITIATE_DFU.
		/// </summary>
		[Register ("WRITE_INITIATE_DFU")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteInitiateDfu {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_INITIATE_DFU.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_LED_COLOR")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteLedColor {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_LED_COLOR.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_LED_STATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteLedState {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_LED_STATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_MAXIMUM_PRESSURE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteMaximumPressure {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_MAXIMUM_PRESSURE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_MINIMUM_BREATH_VOLUME")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteMinimumBreathVolume {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_MINIMUM_BREATH_VOLUME.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_MINIMUM_PRESSURE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteMinimumPressure {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_MINIMUM_PRESSURE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// WRITE_PARAM_RESET_STATE, like WRITE_SOFTWARE_RESET_STATE below, has no READ_ or OBSERVE_
		/// counterpart.
		/// </summary>
		[Register ("WRITE_PARAM_RESET_STATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteParamResetState {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_PARAM_RESET_STATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_PRESSURE_CONSTANTS")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WritePressureConstants {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_PRESSURE_CONSTANTS.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_RTC_DATE_TIME")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteRtcDateTime {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_RTC_DATE_TIME.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_SERIAL_NUMBER_CONFIG")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteSerialNumberConfig {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_SERIAL_NUMBER_CONFIG.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WRITE_SOFTWARE_RESET_STATE")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteSoftwareResetState {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_SOFTWARE_RESET_STATE.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// WRITE_TEST_START has no READ_ counterpart. The TEST_RESULT names are separate constants.
		/// </summary>
		[Register ("WRITE_TEST_START")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteTestStart {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_TEST_START.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// WRITE_UART_DATA is the last constant property. A constant added to the Java enum needs
		/// its own property here with matching Register and lookup strings, or C# can reach it only
		/// through Values or ValueOf.
		/// </summary>
		[Register ("WRITE_UART_DATA")]
		public static Com.Bellevia.Bare.Sdk.Operation.OperationType WriteUartData {
			get {
				return GetObject<Com.Bellevia.Bare.Sdk.Operation.OperationType> (_members.StaticFields.GetObjectValue ("WRITE_UART_DATA.Lcom/bellevia/bare/sdk/operation/OperationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// class_ref returns the JNI class handle owned by _members. Code in this assembly can pass
		/// it to JNI calls, but must not delete it, since every other lookup here depends on it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from completion because it is binding plumbing. Callers use
		/// the properties and methods above instead.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base binding code the Java class and managed
		/// type this wrapper stands for. Both come from _members, so they stay consistent with the
		/// field and method lookups above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrappers for references coming back from Java, in the properties, OperationClass, Values
		/// and ValueOf, are built through this constructor. transfer tells the base class how to
		/// treat the incoming reference, for example TransferLocalRef to take it over and release
		/// the local one. The constructor is internal, so other assemblies get values only through
		/// the static members.
		/// </summary>
		internal OperationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once when the type is first used, before any property runs, from the
		/// slash-separated JNI class name and the managed type. Every field and method lookup in
		/// this class is resolved against this Java class, so the name must match it exactly, with
		/// slashes and not dots.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellevia/bare/sdk/operation/OperationType", typeof (OperationType));

		/// <summary>
		/// <para>Get the operation class corresponding to this operation type.</para>
		/// </summary>
		/// <java-name>getOperationClass</java-name>
		public unsafe global::Java.Lang.Enum OperationClass {
			// The JNI name is getOperationClass and the descriptor "()Ljava/lang/Enum;" means no
			// parameters and a java.lang.Enum result. These must match the Java method exactly for
			// the lookup below to succeed.
			[Register ("getOperationClass", "()Ljava/lang/Enum;", "")]
			get {
				// The key is the method name, a dot, then the descriptor, the same form the static
				// field lookups use.
				const string __id = "getOperationClass.()Ljava/lang/Enum;";
				try {
					// InvokeAbstractObjectMethod always dispatches virtually on the Java object,
					// so a constant whose Java body overrides getOperationClass runs its own
					// version. The null argument pointer fits a method with no parameters.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The result is typed only as Java.Lang.Enum, so callers must cast it or
					// inspect Name() themselves. A null Java result gives a zero handle, which
					// GetObject turns into null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Returns an array containing the constants of this enum type, in the order they are declared.</para>
		/// </summary>
		/// <returns>
		///   <para>an array containing the constants of this enum type, in the order they are declared</para>
		/// </returns>
		/// <java-name>values</java-name>
		[Register ("values", "()[Lcom/bellevia/bare/sdk/operation/OperationType;", "")]
		public static unsafe global::Com.Bellevia.Bare.Sdk.Operation.OperationType[] Values ()
		{
			// Java's values() returns a new array on every call, so each Values() call crosses JNI
			// and builds a fresh managed array. Keep the result when it is iterated more than
			// once.
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/bellevia/bare/sdk/operation/OperationType;", null);
				// JNIEnv.GetArray copies the Java array into a new managed array, wrapping each
				// element as OperationType, and TransferLocalRef releases the local reference to
				// the Java array. Elements come in Java declaration order, so for each index k,
				// Values()[k].Ordinal() equals k, which need not match the order of the properties
				// above.
				return (global::Com.Bellevia.Bare.Sdk.Operation.OperationType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bellevia.Bare.Sdk.Operation.OperationType));
			} finally {
			}
		}

		/// <summary>
		/// <para>Returns the enum constant of this type with the specified name. The string must match <i>exactly</i> an identifier used to declare an enum constant in this type. (Extraneous whitespace characters are  not permitted.)</para>
		/// </summary>
		/// <returns>
		///   <para>the enum constant with the specified name</para>
		/// </returns>
		/// <java-name>valueOf</java-name>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/bellevia/bare/sdk/operation/OperationType;", "")]
		public static unsafe global::Com.Bellevia.Bare.Sdk.Operation.OperationType ValueOf (string name)
		{
			// NewString copies the managed string into a new Java string held as a local
			// reference. It runs before the try, so the finally deletes only a reference that was
			// actually created.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One stack-allocated argument slot matches the single String parameter of
				// valueOf. The stackalloc is why the method is unsafe, and the slot lives only for
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf throws IllegalArgumentException when no constant has exactly this
				// name, and that surfaces as a managed Java exception after the finally runs. For
				// example, ValueOf("READ_LED_COLOR") gives the same constant as ReadLedColor,
				// while ValueOf("ReadLedColor") throws, because C# property names are not Java
				// names.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/bellevia/bare/sdk/operation/OperationType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Bellevia.Bare.Sdk.Operation.OperationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local string reference on both success and throw keeps repeated
				// ValueOf calls on one attached thread from filling the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

	}
}
