/*
 * Settings for a BARE device under one ConfigId: account and program numbers, encryption values,
 * mode, streaming, logging and sensor switches, and sampling rates.
 */
using System;

namespace Domain.Models.BARE
{
    public class BareDeviceConfiguration
    {
        public Guid ConfigId { get; set; }
        public string AccountNo { get; set; }
        public string ProgramNo { get; set; }
        public byte[] EncryptionKey { get; set; }
        public string EncryptionPassword { get; set; }
        public string DeviceMode { get; set; }
        /// <summary>
        /// Nullable switches and rates keep "not given" apart from false or zero.
        /// </summary>
        public bool? StreamUsb { get; set; }
        public bool? StreamBle { get; set; }
        public bool? LoggingOn { get; set; }
        public bool? SensorsOn { get; set; }
        /// <summary>
        /// The names state seconds; SensorsSamplesToAverage is a count of samples, not a time.
        /// </summary>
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
