/*
 * A unit with an optional deactivation date; null means none is set.
 */
namespace Domain.Models
{
    public class UnitAssociation
    {
        public Unit Unit { get; set; }
        public System.DateTime? DeactivationDate { get; set; }
    }
}
