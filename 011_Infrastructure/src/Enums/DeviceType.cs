namespace Infrastructure.Enums
{
    //corresponds to Device.DeviceType
    public enum DeviceType
    {
        /// <summary>
        /// The value 5 is not used by any member.
        /// </summary>
        None = 0,
        IID = 1,
        INHOM = 2,
        LROM = 3,
        BARE = 4,
		SMI = 6
    }
}
