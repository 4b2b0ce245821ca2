/*
 * Request carrying a device configuration: the account, the device serial, the config id, and the
 * parameters, each holding raw bytes.
 */
using Domain.Models.NavigationParameters;
using System;
using System.Collections.Generic;

namespace Domain.Models.BARE
{
    public class DeviceConfigurationRequest
    {
        public Guid AccountId { get; set; }
        public string DeviceSerialNumber { get; set; }
        public Guid ConfigId { get; set; }
        public List<BareDeviceConfigurationParameter> Parameters { get; set; }
    }
}
