/*
 * Morning or afternoon; None is the zero value, so it is the default of an unset field.
 */
namespace Domain.Models
{
    public enum PartOfDay
    {
        None,
        Morning,
        Afternoon
    }
}
