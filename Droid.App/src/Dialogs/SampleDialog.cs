/*
 * Shows the dialog_sample layout with one button labelled with the OK text; tapping it only closes
 * the dialog.
 */
using Android.Views;
using Android.Widget;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;

namespace Droid.App.Dialogs
{
    /// <summary>
    /// The sample dialog: its layout and one button that closes it.
    /// </summary>
    public class SampleDialog : DialogFragmentBase
    {
        Button DialogButton { get; set; }

        protected override View SetupUI(LayoutInflater inflater)
        {
            var view = inflater.Inflate(Resource.Layout.dialog_sample, null);
            DialogButton = view.FindViewById<Button>(Resource.Id.dialog_button);
            DialogButton.Text = Domain.Resource.Ok;
            return view;
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();
            // Wired after the base handlers; the view model is not called.
            DialogButton.OnClick(this, (sender, e) => CloseDialog());
        }
    }
}
