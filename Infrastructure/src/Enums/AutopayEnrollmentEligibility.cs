/*
 * Autopay status in which the default, 0, means not enrolled but eligible.
 */
namespace Infrastructure.Enums
{
    public enum AutopayEnrollmentEligibility
    {
        NotEnrolledButEligible = 0,
        Enrolled = 1,
        NotEnrolledNotEligible = 2
    }
}
