/*
 * Lets the user pick one of the view model's localities for an address. The list shows each
 * locality's Label in the order of LocalitiesList. A tap maps its row position back into that same
 * list, stores the locality as SelectedLocality and closes the dialog. Cancel is passed to the
 * view model.
 */
using System.Linq;
using Android.Views;
using Android.Widget;
using Domain.ViewModels;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;

namespace Droid.App.Dialogs
{
    /// <summary>
    /// Lists the localities found for an address; tapping one selects it and closes the dialog.
    /// </summary>
    public class AddressLocalityDialog : DialogFragmentBase
    {
        TextView PromptTextView { get; set; }
        ListView LocalityListView { get; set; }
        Button CancelButton { get; set; }

        AddressLocalityDialogVM LocalityViewModel => (AddressLocalityDialogVM)ViewModel;

        protected override View SetupUI(LayoutInflater inflater)
        {
            var view = inflater.Inflate(Resource.Layout.dialog_address_locality, null);
            PromptTextView = view.FindViewById<TextView>(Resource.Id.prompt_text_view);
            LocalityListView = view.FindViewById<ListView>(Resource.Id.locality_field);
            CancelButton = view.FindViewById<Button>(Resource.Id.cancel_button);
            PromptTextView.Text = LocalityViewModel.ChooseAddressLocalityPrompt;
            CancelButton.Text = Domain.Resource.Cancel;
            // The labels are copied once, when the view is built, keeping the order of
            // LocalitiesList so that row positions match list indexes.
            LocalityListView.Adapter = new ArrayAdapter<string>(Context, Resource.Layout.config_cell,
                LocalityViewModel.LocalitiesList.Select(l => l.Label).ToList());
            return view;
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();
            LocalityListView.OnItemClick(this, OnLocalityClicked);
            // A locality tap calls CloseDialog, but cancel does not call it here.
            CancelButton.OnClick(this, (sender, e) => LocalityViewModel.Cancel());
        }

        void OnLocalityClicked(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Row position indexes LocalitiesList directly: a tap on the third row selects
            // LocalitiesList[2].
            LocalityViewModel.SelectedLocality = LocalityViewModel.LocalitiesList[e.Position];
            CloseDialog();
        }
    }
}
