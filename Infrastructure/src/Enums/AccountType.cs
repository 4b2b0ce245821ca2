namespace Infrastructure.Enums
{
	/// <summary>
	/// Error (0) is also the default value of an unset field.
	/// </summary>
	public enum AccountType
	{
		Error = 0, // R&D Error Code
		New = 1, // A brand new account that was just created
		FutureInstall = 2, // An account with installdate in the future
		ExistingInstall = 3, // An account that has a device assigned to the account
		NoInstallSet = 4, // An account that has no device assigned & installdate in the past
		BadAccountId = 5, // An account that is trying to use the mobile app with the incorrect account number.
		Removed = 6, //A valid account tied to a device that has been returned
		Bare = 7,
		BareInstalled = 8,
		Device = 9,
		DeviceAdapter = 10,
		DeviceUser = 11,
		Lease = 12,
		Loj = 13,
		LojRemoved = 14,
		Lom = 15,
		LomInstalled = 16,
		RRD = 17,
		StudentDriver = 18,
		VeiwOnly = 19,
	}
}
