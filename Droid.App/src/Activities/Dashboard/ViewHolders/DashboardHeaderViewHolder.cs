/*
 * Draws the dashboard header row: the full name, a profile picture decoded from a Base64 string or
 * a placeholder image when there is none, and a settings button that opens the profile screen.
 * SetViewHolderData only stores the values, and SetupViewHolder later writes them to the views.
 * The data must therefore be set before setup runs.
 */
using Droid.VelsaVio.BaseRecyclerView;
using Droid.VelsaVio.Helpers;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Util;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.IoC;
using Mobile.Shared.VelsaVio.Interfaces;
using Unity;

namespace Droid.App.Activities.Dashboard.ViewHolders
{
    public class DashboardHeaderViewHolder : BaseViewHolder
    {
        /// <summary>
        /// Cached values written by SetViewHolderData and read only in SetupViewHolder.
        /// </summary>
        private string _firstName;
        private string _lastName;
        private string _imageAsString;
        private bool _isLoading;
        
        private ImageButton _settingsImageButton;
        private TextView _nameTextView;
        private ImageView _profilePictureImageView;
        private ImageView _noProfilePictureImageView;
        
        public DashboardHeaderViewHolder(View view) : base(view)
        {
            _nameTextView = view.FindViewById<TextView>(Resource.Id.nameTextView);
            _settingsImageButton = view.FindViewById<ImageButton>(Resource.Id.settingsImageButton);
            _profilePictureImageView = view.FindViewById<ImageView>(Resource.Id.profile_picture_image_view);
            _noProfilePictureImageView = view.FindViewById<ImageView>(Resource.Id.no_profile_picture_image_view);
        }

        public void SetViewHolderData(string firstName, string lastName, string imageAsString, bool isLoading)
        {
            _firstName = firstName;
            _lastName = lastName;
            _imageAsString = imageAsString;
            _isLoading = isLoading;
        }
        
        protected override void SetupViewHolder()
        {
            base.SetupViewHolder();
            
            // A null name part joins as empty, so "Ann" with a null last name shows "Ann ".
            _nameTextView.Text = _firstName + " " + _lastName;

            // Exactly one of the two image views is shown: the decoded picture when a string is
            // present, otherwise the placeholder.
            if (!string.IsNullOrEmpty(_imageAsString))
            {
                _profilePictureImageView.Visibility = ViewStates.Visible;
                _noProfilePictureImageView.Visibility = ViewStates.Gone;            
            
                byte[] imageAsBytes = Base64.Decode(_imageAsString, Base64Flags.Default);
                // BitmapFactory returns null when the bytes are not a decodable image.
                Bitmap bitmapImage = BitmapFactory.DecodeByteArray(imageAsBytes, 0, imageAsBytes.Length);
                _profilePictureImageView.SetImageBitmap(bitmapImage);
            }
            else
            {
                _profilePictureImageView.Visibility = ViewStates.Gone;
                _noProfilePictureImageView.Visibility = ViewStates.Visible;
            
            }

            // The navigation service is resolved from the container on every setup, not cached in
            // a field.
            var navService = IocContainer.GetContainer().Resolve<IFenverexNavigationService>();

            _settingsImageButton.OnClick(this, (sender, e) => {
                navService.NavigateTo(ViewModelLocator.Profile);
            });

        }
    }
}
