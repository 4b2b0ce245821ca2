/*
 * One raw configuration value, sent as bytes and addressed by a BLE service and characteristic
 * pair.
 */
using System;

namespace Infrastructure.DTOs.BARE
{
    public class BareDeviceConfigurationParameterDto
    {
        public Guid Id { get; set; }

        public Guid BleServiceId { get; set; }

        public Guid BleCharacteristicId { get; set; }

        public byte[] Value { get; set; }
    }
}
