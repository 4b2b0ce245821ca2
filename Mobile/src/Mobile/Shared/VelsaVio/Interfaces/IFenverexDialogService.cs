/*
 * Dialogs are keyed by DialogType: open one with its view model, query whether it is visible, or
 * close it by key.
 */
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.ViewModels;

namespace Mobile.Shared.VelsaVio.Interfaces
{
    public interface IFenverexDialogService
    {
        bool IsDialogVisible(DialogType key);

        void OpenDialog(DialogType key, IDialogViewModelBase dialogViewModelBase);

        void CloseDialog(DialogType key);
    }
}
