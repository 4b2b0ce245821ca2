/*
 * Holds a vehicle's descriptive fields as strings, so Year, for example, is text and no numeric
 * range is enforced.
 */
namespace Infrastructure.DTOs
{
    /// <summary>
    /// A monitored vehicle.
    /// </summary>
    public class VehicleDto
    {
        public string Color { get; set; }
        public string LicensePlate { get; set; }
        public string VinNumber { get; set; }
        public string Year { get; set; }
        public string Make { get; set; }
        public string Model { get; set; }
    }
}
