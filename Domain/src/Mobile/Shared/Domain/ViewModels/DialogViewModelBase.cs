/*
 * Base view model for dialogs: it stores the dialog type it was built for and closes that dialog
 * through the dialog service, either directly or through a bindable command.
 */
using GalaSoft.MvvmLight.Command;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.ViewModels;
using VelsaVio.Interfaces;

namespace Mobile.Shared.Domain.ViewModels
{
    public class DialogViewModelBase : SharedViewModelBase, IDialogViewModelBase
    {
        private readonly DialogType _dialogType;
        
        private RelayCommand _closeDialogCommand;

        /// <summary>
        /// Built on first access and then cached, and it routes through the virtual CloseDialog, so
        /// an override there changes what the command does too.
        /// </summary>
        public RelayCommand CloseDialogCommand => _closeDialogCommand ?? (_closeDialogCommand = new RelayCommand(()=>
        {
            CloseDialog();
        }, false));
       
        public DialogViewModelBase(DialogType dialogType)
        {
            _dialogType = dialogType;
        }

        public virtual void CloseDialog()
        {
            _dialogService.CloseDialog(_dialogType);
        }
    }
}
