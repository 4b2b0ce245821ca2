/*
 * Lists the onboarding documents in a RecyclerView and lets the user attach a file to a row. A new
 * OnboardingDocumentsAdapter is built whenever ViewModel.Documents changes. Tapping a row hands
 * its position to the host OnboardingDocumentsActivity's source picker. PickFile later takes that
 * same position, asks for storage permission, picks a file and saves it into the required or
 * optional group of the view model. Continue awaits SaveAndContinue, and the skip button shows
 * only while the view model allows it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Graphics;
using Android.Net;
using AndroidX.AppCompat.App;
using Android.OS;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Config;
using Domain;
using Domain.Exceptions;
using Domain.Utils;
using Domain.ViewModels;
using Droid.App.Activities.AccountOnboarding.ViewHolders;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Plugin.FilePicker.Abstractions;
using Android.App;
using Google.Android.Material.BottomSheet;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Refractored.Controls;

namespace Droid.App.Activities.AccountOnboarding
{
    public class OnboardingDocumentsFragment : BaseFragment
    {
        private ViewGroup _view;

        [InjectView(Resource.Id.recyclerView)]
        private RecyclerView RecyclerView { get; set; }

        [InjectView(Resource.Id.continue_button)]
        private Button ContinueButton { get; set; }
        
        [InjectView(Resource.Id.skip_button)]
        private Button SkipButton { get; set; }

        public OnboardingDocumentsVM ViewModel
        {
            get => base.ViewModel as OnboardingDocumentsVM;
            set => base.ViewModel = value;
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_onboarding_documents, null);
            Cheeseknife.Inject(this, _view);
            // Vertical linear layout; the adapter is attached later, once documents arrive.
            RecyclerView.SetLayoutManager(new LinearLayoutManager(Activity));
            Localize();
            return _view;
        }

        private void Localize()
        {
            ContinueButton.Text = Domain.Resource.Continue;
            SkipButton.Text = Domain.Resource.Skip;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();
            SetBinding(() => ViewModel.Documents, OnDocumentsUpdated);
            SetBinding(() => ViewModel.ShouldShowSkipButton, () =>
            {
                SkipButton.Visibility = ViewModel.ShouldShowSkipButton ? ViewStates.Visible : ViewStates.Gone;
            });
        }

        private void OnDocumentsUpdated()
        {
            // A null or empty list leaves whatever adapter is already set in place.
            if (ViewModel.Documents != null && ViewModel.Documents.Count > 0)
            {
                var adapter = new OnboardingDocumentsAdapter(ViewModel);
                RecyclerView.SetAdapter(adapter);
                RecyclerView.Invalidate();
                // Removing before adding keeps exactly one OnItemClick subscription on the
                // adapter.
                adapter.ItemClick -= OnItemClick;
                adapter.ItemClick += OnItemClick;
            }
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();
            ContinueButton.OnClick(this, async (sender, e) =>
            {
                await ViewModel.SaveAndContinue();
            });
            
            SkipButton.OnClick(this, (sender, e) =>
            {
                ViewModel.Skip();
            });
        }

        /// <summary>
        /// Requires the host to be an OnboardingDocumentsActivity; the adapter row position is
        /// passed on unchanged.
        /// </summary>
        protected void OnItemClick(object sender, int position)
        {
            (Activity as OnboardingDocumentsActivity).ShowSourcePicker(this, position);
        }

        public async Task PickFile(int position)
        {
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage);
            // When storage is not yet granted, the request result replaces the status only if it
            // holds a storage entry; otherwise the earlier status stands.
            if (status != PermissionStatus.Granted)
            {
                var request = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Storage);
                if (request.ContainsKey(Permission.Storage))
                {
                    status = request[Permission.Storage];
                }
            }
            
            if (status == PermissionStatus.Granted)
            {
                try
                {
                    FileData pickedFile = await Plugin.FilePicker.CrossFilePicker.Current.PickFile();
                    // A null result leaves the documents untouched.
                    if (pickedFile != null)
                    {
                        // Rows follow the adapter's layout: with 2 required documents, rows 1 and
                        // 2 map to required indexes 0 and 1, and row 4 maps to optional index 4 -
                        // (2 + 2) = 0.
                        if (position <= ViewModel.Documents.Count(d => d.Required))
                        {
                            ViewModel.SaveDocument(position - 1, DocumentViewType.Required, (pickedFile.FileName, pickedFile.DataArray));
                        }
                        else
                        {
                            var index = position - (ViewModel.Documents.Count(d => d.Required) + 2);
                            ViewModel.SaveDocument(index, DocumentViewType.Optional, (pickedFile.FileName, pickedFile.DataArray));
                        }
                            
                    }
                }
                catch (Exception e)
                {
                    // Any failure while picking or saving is logged and tracked, then shown as an
                    // alert with its customer message.
                    e.LogAndTrack();
                    _hudService.ShowAlert(e.CustomerMessage(), Domain.Resource.Ok);
                }
            }
            else
            {
                // Without permission the user gets an alert only, and no file picker opens.
                _hudService.ShowAlert(Domain.Resource.PermissionsNeededForRequestedAction, Domain.Resource.Ok, () => {});
            }
        }
    }
}
