/*
 * A street address holding both a country name and an ISO country code, plus a Locality object
 * beside the plain city and state strings.
 */
namespace Domain.Models
{
    public class Address
    {
        public string StreetAddress1 { get; set; }
        public string StreetAddress2 { get; set; }
        public string ZipCode { get; set; }
        public string Country { get; set; }
        public string CountryISOCode { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public Locality Locality { get; set; }
    }
}
