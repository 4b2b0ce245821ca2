/*
 * Keys for the dialogs that the dialog service opens, checks and closes.
 */
namespace Mobile.Shared.VelsaVio.Enums
{
    public enum DialogType
    {
        SampleDialog,
        SideBarMenu,
        BreathCheckDeviceSerialNumberDialog,
        BareDeviceAddressNumberDialog,
        AddressLocalityDialog,
        ConfirmationMessage
    }
}
