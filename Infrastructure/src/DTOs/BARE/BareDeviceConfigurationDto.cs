/*
 * Carries one device configuration: identifiers, encryption key and password, streaming and
 * logging switches, and sensor and accelerometer rates. Every switch and rate is nullable, so a
 * configuration can leave any of them unset rather than forcing false or zero.
 */
using System;

namespace Infrastructure.DTOs.BARE
{
    public class BareDeviceConfigurationDto
    {
        public Guid ConfigId { get; set; }

        public string AccountNo { get; set; }

		public string ProgramNo { get; set; }

		public byte[] EncryptionKey { get; set; }

		public string EncryptionPassword { get; set; }


		public string DeviceMode { get; set; }


		/// <summary>
		/// A nullable bool has three states, so null is kept apart from an explicit false.
		/// </summary>
		public bool? StreamUsb { get; set; }


		public bool? StreamBle { get; set; }


		public bool? LoggingOn { get; set; }


		public bool? SensorsOn { get; set; }


		public int? SensorsSampleRateSeconds { get; set; }


		public int? SensorsSamplesToAverage { get; set; }


		public int? HRMRateSeconds { get; set; }


		public int? AccelerometerRateSeconds { get; set; }


		public int? AccelerometerStepsRateSeconds { get; set; }


		public bool? AccelerometerStepsResetMidnight { get; set; }


		public bool? MeasurementOn { get; set; }


		public int? LogBatteryInfoRate { get; set; }


		public int? LogStepsCountRate { get; set; }
	}
}
