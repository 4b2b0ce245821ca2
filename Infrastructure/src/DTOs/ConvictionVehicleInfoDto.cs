using System;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// Conviction and vehicle details that create a vehicle program.
    /// </summary>
    public class ConvictionVehicleInfoDto
    {
        public Guid CustomerId { get; set; }
        public int TypeKey { get; set; }
        public string ReferenceCode { get; set; }
        public int ReferenceCodeId { get; set; }
        public CustomerConditionDto Condition { get; set; }
        public VehicleDto Vehicle { get; set; }
        public RequestedAuthorityDto RequestedAuthority { get; set; }
    }
}
