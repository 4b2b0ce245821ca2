using System;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// A unit fitted to an account.
    /// </summary>
    public class UnitAssociationDto
    {
        public UnitDto Unit { get; set; }
        public DateTime? DeactivationDate { get; set; }
    }
}
