/*
 * Request that applies a configuration to an account's device by pairing the configuration id with
 * a list of raw BLE parameter values.
 */
using System;
using System.Collections.Generic;

namespace Infrastructure.DTOs.BARE
{
    public class DeviceConfigurationRequestDto
    {
        public Guid AccountId { get; set; }

        public string DeviceSerialNumber { get; set; }

        public Guid ConfigId { get; set; }

        public List<BareDeviceConfigurationParameterDto> Parameters { get; set; }
    }
}
