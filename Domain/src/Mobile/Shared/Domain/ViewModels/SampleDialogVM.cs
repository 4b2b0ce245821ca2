/*
 * Minimal dialog view model with no members of its own; it only passes DialogType.SampleDialog to
 * the base constructor.
 */
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Helpers;
using Newtonsoft.Json;

namespace Mobile.Shared.Domain.ViewModels
{
    public class SampleDialogVM : DialogViewModelBase
    {
        public SampleDialogVM() : base(DialogType.SampleDialog)
        {
            
        }
    }
}
