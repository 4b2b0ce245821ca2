/*
 * Gives each device kind a fixed integer, so a stored or sent number maps to one member; values
 * run from 0 to 31 with gaps.
 */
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
		SMI = 6,
        SSI = 7,
        DCM = 8,
        Phone = 9,
        Handheld = 10,
        MVR = 11,
        IGR = 12,
        BLM = 13,
        CTM = 14,
        /// <summary>
        /// No member has the values 15 through 18, so casting one of them gives an unnamed value.
        /// </summary>
        OutlookMV = 19,
        OutlookPro = 20,
        AssistiveDevice = 21,
        Buyer = 22,
        DesktopBrowser = 23,
        BreathScan = 24,
        EvriLor = 25,
        OBD = 26,
        BLE = 27,
        MagneticStrip = 28,
        RFID = 29,
        MobileFob = 30,
        TabletBAV = 31
    }
}
