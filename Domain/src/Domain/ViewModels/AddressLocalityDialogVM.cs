/*
 * Shows a locality choice dialog for an address. Whatever way it closes, the dialog calls
 * OnLocalitySelected when its view disappears, so the caller reads SelectedLocality there. Cancel
 * falls back to the first locality.
 */
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Domain.Models;

namespace Domain.ViewModels
{
    public class AddressLocalityDialogVM : DialogViewModelBase
    {
        public string ChooseAddressLocalityPrompt => Resource.ChooseLocalityPrompt;

        public Locality SelectedLocality { get; set; }
        public Action OnLocalitySelected { get; set; }
        public List<Locality> LocalitiesList { get; set; }

        public AddressLocalityDialogVM(List<Locality> localitiesList) : base(DialogType.AddressLocalityDialog)
        {
            LocalitiesList = localitiesList;
        }

        public void Cancel()
        {
            // A null list makes Any throw; an empty list leaves SelectedLocality null after
            // cancel.
            if (LocalitiesList.Any() && SelectedLocality == null)
            {
                SelectedLocality = LocalitiesList.FirstOrDefault();
            }

            CloseDialog();
        }

        public override async Task ViewDisappearing()
        {
            await base.ViewDisappearing();
            // Runs for every disappearance, whether the user picked or cancelled; with no callback
            // set nothing happens.
            OnLocalitySelected?.Invoke();
        }
    }
}
