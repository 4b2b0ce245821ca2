/*
 * A store location: id, name, and a postal address split into line, city, state and postal code.
 */
using System;

namespace Domain.Models
{
    public class StoreLocation
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string AddressLine { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
    }
}
