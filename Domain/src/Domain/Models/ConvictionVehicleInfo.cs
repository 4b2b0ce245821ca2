/*
 * Bundles a customer's id with a device type, a reference code as text and as numeric id,
 * conviction details, vehicle and requested authority.
 */
using System;
using Infrastructure.Enums;

namespace Domain.Models
{
    public class ConvictionVehicleInfo
    {
        public Guid CustomerId { get; set; }
        public DeviceType TypeKey { get; set; }
        public string ReferenceCode { get; set; }
        public int ReferenceCodeId { get; set; }
        public CustomerCondition Condition { get; set; }
        public Vehicle Vehicle { get; set; }
        public MonitoringAuthority RequestedAuthority { get; set; }
    }
}
