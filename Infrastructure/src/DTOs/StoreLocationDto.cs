using System;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// A store location found near a postal code.
    /// </summary>
    public class StoreLocationDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string AddressLine { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
    }
}
