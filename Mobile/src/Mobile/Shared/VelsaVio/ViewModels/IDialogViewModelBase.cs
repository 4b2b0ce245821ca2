using GalaSoft.MvvmLight.Command;

namespace Mobile.Shared.VelsaVio.ViewModels
{
    /// <summary>
    /// Contract for view models shown by IFenverexDialogService.OpenDialog.
    /// </summary>
    public interface IDialogViewModelBase
    {
        /// <summary>
        /// Command form of CloseDialog for binding from views.
        /// </summary>
        RelayCommand CloseDialogCommand { get; }

        void CloseDialog();
    }
}
