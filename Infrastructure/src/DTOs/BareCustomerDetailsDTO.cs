using System;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// Body measurements of a wearable-device customer.
    /// </summary>
    public class BareCustomerDetailsDTO
    {
        public Guid AccountId { get; set; }
        public int HeightInInches { get; set; }
        public int WeightInPounds { get; set; }
    }
}
