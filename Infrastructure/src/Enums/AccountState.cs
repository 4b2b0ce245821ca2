/*
 * Account state codes 1 to 9, mostly holds and lockout conditions; 0, the default, has no name.
 */
namespace Infrastructure.Enums
{
    public enum AccountState
    {
        AdminHold = 1,
        CollectionsHold = 2,
        AccountHasBalance = 3,
        DeviceRemoved = 4,
        NotEnrolled = 5,
        NoLockoutDate = 6,
		LockoutAlreadyExtended = 7,
        LockoutDateIsToday = 8,
        Locked = 9


    }
}
