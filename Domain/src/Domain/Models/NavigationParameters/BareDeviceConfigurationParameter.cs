/*
 * One configuration value as raw bytes, addressed by its BleServiceId and BleCharacteristicId
 * Guids.
 */
using System;

namespace Domain.Models.NavigationParameters
{
    public class BareDeviceConfigurationParameter
    {
        public Guid Id { get; set; }
        public Guid BleServiceId { get; set; }
        public Guid BleCharacteristicId { get; set; }
        public byte[] Value { get; set; }
    }
}
