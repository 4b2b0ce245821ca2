/*
 * A hardware unit identified by its type and serial number.
 */
using Infrastructure.Enums;

namespace Domain.Models
{
    public class Unit
    {
        public UnitType UnitType { get; set; }
        public string SerialNumber { get; set; }
    }
}
