/*
 * Links a device, by serial number, to an account, along with a time zone.
 */
using System;

namespace Domain.Models.BARE
{
    public class AssociateDeviceRequest
    {
        public Guid accountId { get; set; }
        public string deviceSerialNumber { get; set; }
        public string timeZone { get; set; }
    }
}
