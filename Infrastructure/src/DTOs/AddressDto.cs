/*
 * Holds a postal address with both a free-text Country and its ISO code, plus a nested
 * LocalityDto; nothing here keeps the two country fields consistent.
 */
namespace Infrastructure.DTOs
{
    /// <summary>
    /// A postal address.
    /// </summary>
    public class AddressDto
    {
        public string StreetAddress1 { get; set; }
        public string StreetAddress2 { get; set; }
        public string ZipCode { get; set; }
        public string Country { get; set; }
        public string CountryISOCode { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public LocalityDto Locality { get; set; }
    }
}
