/*
 * Exposes Bluetooth UUID constants that live as static fields of a Java class to .NET code. Each
 * static property reads its Java field through JNI on every access, using the shared peer-member
 * table, and wraps the returned reference as a Java.Util.UUID without caching it in managed code.
 * The JniPeerMembers and Threshold overrides tie managed wrappers to this Java class. The two
 * constructors cover the two ways an instance appears: wrapping a Java object that already exists,
 * or creating a new one through its no-argument Java constructor.
 */
using System;
using Android.Runtime;

namespace Com.Bellevia.Bluetoothmodule.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='UUIDS']"
	[global::Android.Runtime.Register ("com/bellevia/bluetoothmodule/sdk/UUIDS", DoNotGenerateAcw=true)]
	public class UUIDS : global::Java.Lang.Object {
		/// <summary>
		/// Peer-member table for the Java class com/bellevia/bluetoothmodule/sdk/UUIDS. Every static
		/// field read and constructor call below resolves through it by name. The class path must
		/// match the Java class exactly, or the first access fails at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/bellevia/bluetoothmodule/sdk/UUIDS", typeof (UUIDS));
		/// <summary>
		/// Hides the inherited class_ref so that code in this assembly gets the JNI class handle
		/// for this Java class rather than for java.lang.Object. The handle comes from the peer
		/// type held in _members.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes member lookups done by the base
			// Java.Lang.Object code run against this Java type instead of the base class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// ThresholdClass and ThresholdType tell the runtime where this binding sits in the
			// class hierarchy, so it can tell an instance of exactly this type from one of a
			// managed subclass. Both read from _members, so they always agree with the class path
			// given there.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example when a UUIDS
		/// reference is handed back from Java. transfer says whether the wrapper takes over the
		/// given JNI reference or leaves it with the caller.
		/// </summary>
		protected UUIDS (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='UUIDS']/field[@name='ASSEMBLY_PART_NUMBER_CHARACTERISTIC']"
		[Register ("ASSEMBLY_PART_NUMBER_CHARACTERISTIC")]
		public static global::Java.Util.UUID AssemblyPartNumberCharacteristic {
			get {
				// The lookup key is the Java field name, a dot, then the field's JNI type
				// signature. Ljava/util/UUID; must match the declared Java type of the field, or
				// the field lookup fails at run time rather than at build time.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("ASSEMBLY_PART_NUMBER_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='UUIDS']/field[@name='BLUETOOTH_MODULE_TRANSMISSION_SERVICE']"
		[Register ("BLUETOOTH_MODULE_TRANSMISSION_SERVICE")]
		public static global::Java.Util.UUID BluetoothModuleTransmissionService {
			get {
				// GetObject with TransferLocalRef hands the local reference from the field read to
				// the wrapper, so the getter leaves no local reference for the caller to release.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BLUETOOTH_MODULE_TRANSMISSION_SERVICE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='UUIDS']/field[@name='BOOTLOADER_PART_NUMBER_CHARACTERISTIC']"
		[Register ("BOOTLOADER_PART_NUMBER_CHARACTERISTIC")]
		public static global::Java.Util.UUID BootloaderPartNumberCharacteristic {
			get {
				// If the Java field holds null, the field read yields a zero handle and GetObject
				// returns null, so callers that may meet an uninitialised field should check the
				// result.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("BOOTLOADER_PART_NUMBER_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='UUIDS']/field[@name='CLIENT_CHARACTERISTIC_CONFIG_DESCRIPTOR_UUID']"
		[Register ("CLIENT_CHARACTERISTIC_CONFIG_DESCRIPTOR_UUID")]
		public static global::Java.Util.UUID ClientCharacteristicConfigDescriptorUuid {
			get {
				// Like every property here, this one has only a getter. The value can change only
				// by changing the Java class, never from .NET.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("CLIENT_CHARACTERISTIC_CONFIG_DESCRIPTOR_UUID.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='UUIDS']/field[@name='CONNECTION_COMMAND_CHARACTERISTIC']"
		[Register ("CONNECTION_COMMAND_CHARACTERISTIC")]
		public static global::Java.Util.UUID ConnectionCommandCharacteristic {
			get {
				// Results are Java objects. To compare two of them, use Equals, which defers to
				// the Java UUID equals, rather than the reference identity of the managed
				// wrappers.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("CONNECTION_COMMAND_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='UUIDS']/field[@name='CONNECTION_HOST_CHARACTERISTIC']"
		[Register ("CONNECTION_HOST_CHARACTERISTIC")]
		public static global::Java.Util.UUID ConnectionHostCharacteristic {
			get {
				// No value is cached in managed code, so every read makes a JNI call. Code that
				// reads a UUID repeatedly, for example while matching many characteristics, can
				// keep it in a local.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("CONNECTION_HOST_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='UUIDS']/field[@name='CONNECTION_PORT_CHARACTERISTIC']"
		[Register ("CONNECTION_PORT_CHARACTERISTIC")]
		public static global::Java.Util.UUID ConnectionPortCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("CONNECTION_PORT_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='UUIDS']/field[@name='CONNECTION_STATUS_CHARACTERISTIC']"
		[Register ("CONNECTION_STATUS_CHARACTERISTIC")]
		public static global::Java.Util.UUID ConnectionStatusCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("CONNECTION_STATUS_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='UUIDS']/field[@name='FIRMWARE_PART_NUMBER_CHARACTERISTIC']"
		[Register ("FIRMWARE_PART_NUMBER_CHARACTERISTIC")]
		public static global::Java.Util.UUID FirmwarePartNumberCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("FIRMWARE_PART_NUMBER_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='UUIDS']/field[@name='GENERIC_ATTRIBUTE_SERVICE']"
		[Register ("GENERIC_ATTRIBUTE_SERVICE")]
		public static global::Java.Util.UUID GenericAttributeService {
			get {
				// Service and characteristic UUIDs share the one Java.Util.UUID type. Nothing in
				// the type stops a characteristic UUID from being passed where a service UUID is
				// expected.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("GENERIC_ATTRIBUTE_SERVICE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='UUIDS']/field[@name='NETWORK_STATUS_CHARACTERISTIC']"
		[Register ("NETWORK_STATUS_CHARACTERISTIC")]
		public static global::Java.Util.UUID NetworkStatusCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("NETWORK_STATUS_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='UUIDS']/field[@name='RX_CHARACTERISTIC']"
		[Register ("RX_CHARACTERISTIC")]
		public static global::Java.Util.UUID RxCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("RX_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='UUIDS']/field[@name='RX_SIZE_CHARACTERISTIC']"
		[Register ("RX_SIZE_CHARACTERISTIC")]
		public static global::Java.Util.UUID RxSizeCharacteristic {
			get {
				// Getters whose keys differ only by a prefix, such as RX_SIZE and TX_SIZE, are
				// easy to swap when copying one. The Register name above a property and the key
				// string inside its getter must name the same field.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("RX_SIZE_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='UUIDS']/field[@name='RX_STATUS_CHARACTERISTIC']"
		[Register ("RX_STATUS_CHARACTERISTIC")]
		public static global::Java.Util.UUID RxStatusCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("RX_STATUS_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='UUIDS']/field[@name='SERIAL_NUMBER_CONFIG_CHARACTERISTIC']"
		[Register ("SERIAL_NUMBER_CONFIG_CHARACTERISTIC")]
		public static global::Java.Util.UUID SerialNumberConfigCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("SERIAL_NUMBER_CONFIG_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='UUIDS']/field[@name='SERVICE_CHANGED_CHARACTERISTIC']"
		[Register ("SERVICE_CHANGED_CHARACTERISTIC")]
		public static global::Java.Util.UUID ServiceChangedCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("SERVICE_CHANGED_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='UUIDS']/field[@name='TRANSMISSION_STATE_CHARACTERISTIC']"
		[Register ("TRANSMISSION_STATE_CHARACTERISTIC")]
		public static global::Java.Util.UUID TransmissionStateCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("TRANSMISSION_STATE_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='UUIDS']/field[@name='TX_CHARACTERISTIC']"
		[Register ("TX_CHARACTERISTIC")]
		public static global::Java.Util.UUID TxCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("TX_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='UUIDS']/field[@name='TX_SIZE_CHARACTERISTIC']"
		[Register ("TX_SIZE_CHARACTERISTIC")]
		public static global::Java.Util.UUID TxSizeCharacteristic {
			get {
				// A typo in the key string is not caught until this getter first runs, because the
				// field is found by name at run time.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("TX_SIZE_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='UUIDS']/field[@name='TX_STATUS_CHARACTERISTIC']"
		[Register ("TX_STATUS_CHARACTERISTIC")]
		public static global::Java.Util.UUID TxStatusCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("TX_STATUS_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='UUIDS']/field[@name='TX_TOTAL_SIZE_CHARACTERISTIC']"
		[Register ("TX_TOTAL_SIZE_CHARACTERISTIC")]
		public static global::Java.Util.UUID TxTotalSizeCharacteristic {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("TX_TOTAL_SIZE_CHARACTERISTIC.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bellevia.bluetoothmodule.sdk']/class[@name='UUIDS']/constructor[@name='UUIDS' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UUIDS () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the Java object already exists and this constructor is
			// running only to bind a managed peer to it. Creating a second Java object is skipped
			// in that case.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The finally block is empty because a no-argument constructor has no argument
			// wrappers that need keeping alive.
			try {
				// StartCreateInstance allocates the Java object for GetType() without yet running
				// its constructor. For a managed subclass, GetType() is the subclass, so its Java
				// type is the one created.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// SetHandle binds the reference to this wrapper before the Java constructor runs,
				// so any call from that constructor back into managed code finds this peer.
				// TransferLocalRef makes the wrapper own the reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor ()V on the object that was just allocated
				// and bound.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
