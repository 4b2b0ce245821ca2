namespace Domain.Models
{
    public class UnitAssociation
    {
        public Unit Unit { get; set; }
    }
}
