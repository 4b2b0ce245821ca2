using Infrastructure.Enums;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// A device unit.
    /// </summary>
    public class UnitDto
    {
        public UnitType UnitType { get; set; }
        public string SerialNumber { get; set; }
    }
}
