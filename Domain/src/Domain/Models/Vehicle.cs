/*
 * A vehicle tied to a program by ProgramId, with its device type and descriptive details. Year is
 * kept as a string, like the other text fields.
 */
using Infrastructure.Enums;
using System;
namespace Domain.Models
{
    public class Vehicle
    {
        public Guid ProgramId { get; set; }
        public DeviceType DeviceType { get; set; }
        public string Color { get; set; }
        public string LicensePlate { get; set; }
        public string VinNumber { get; set; }
        public string Year { get; set; }
        public string Make { get; set; }
        public string Model { get; set; }
    }
}
