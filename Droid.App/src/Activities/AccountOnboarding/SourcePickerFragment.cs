/*
 * Bottom sheet that offers two sources, taking a photo or picking a file, each mapped to an action
 * the caller passes in. The layout is inflated and localized in SetupDialog, and the click
 * handlers are attached in OnResume, after the views exist. Each click dismisses the sheet first
 * and then runs its action.
 */
using System;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.Net;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Config;
using Domain;
using Domain.Exceptions;
using Domain.Utils;
using Domain.ViewModels.BARE;
using Droid.VelsaVio.Fragments;
using Google.Android.Material.AppBar;
using Google.Android.Material.BottomNavigation;
using Google.Android.Material.BottomSheet;
using Org.Json;
using Unity;
using Uri = Android.Net.Uri;
using Android.OS;
using Android.Webkit;
using Droid.VelsaVio.Helpers;

namespace Droid.App.Activities.AccountOnboarding
{
    public class SourcePickerFragment : BottomSheetDialogFragment
    {
        private Action _documentAction;
        private Action _cameraAction;
        private ViewGroup _view;
        [InjectView(Resource.Id.cameraButton)]
        private Button CameraButton { get; set; }
        [InjectView(Resource.Id.documentButton)]
        private Button DocumentButton { get; set; }

        /// <summary>
        /// Both actions are stored as given and invoked without a null check, so callers need to
        /// supply both.
        /// </summary>
        public SourcePickerFragment(Action documentClickedAction, Action cameraClickedAction)
        {
            _documentAction = documentClickedAction;
            _cameraAction = cameraClickedAction;
        }

        public override void SetupDialog(Dialog dialog, int style)
        {
            base.SetupDialog(dialog, style);
            var view = Android.Views.LayoutInflater.From(Context).Inflate(Resource.Layout.fragment_source_picker, null);
            _view = (ViewGroup)view;
            // Injects the buttons before Localize reads them.
            Cheeseknife.Inject(this, _view);
            Localize();
            dialog.SetContentView(view);
        }

        private void Localize()
        {
            CameraButton.Text = Domain.Resource.TakePhoto;
            DocumentButton.Text = Domain.Resource.PickAFile;
        }

        public override void OnResume()
        {
            base.OnResume();
            DocumentButton.OnClick(this, (sender, args) =>
            {
                // Dismissing before invoking closes the sheet ahead of whatever the action opens
                // next.
                Dismiss();
                _documentAction();
            });

            CameraButton.OnClick(this, (sender, args) =>
            {
                Dismiss();
                _cameraAction();
            });
        }
    }
}
