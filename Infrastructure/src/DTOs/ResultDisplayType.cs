/*
 * Selects how much of a result is shown, ranging from completion only up to pass/fail with BrAC.
 */
namespace Infrastructure.DTOs
{
    public enum ResultDisplayType
    {
        COMPLETE = 1,
        COMPLETE_PASS_FAIL = 2,
        COMPLETE_PASS_FAIL_BRAC = 3
    }
}
