/*
 * Drives the onboarding profile picture step: it inflates and localizes the layout, then keeps the
 * picture area and buttons in step with the view model through two bindings and forwards each
 * button press to a view model command. An existing picture arrives as an encoded string and hides
 * the capture buttons and Skip. A newly taken or chosen picture arrives as a stream, is decoded to
 * a bitmap and brings up the rotate buttons. The bindings and handlers use the views injected in
 * SetupUI.
 */
using System;

using Android.Views;
using Android.Widget;

using Com.Lilarcor.Cheeseknife;
using static Com.Lilarcor.Cheeseknife.Cheeseknife;
using Refractored.Controls;

using Domain;
using Domain.ViewModels;

using Droid.App.Utils;

using System.Linq.Expressions;

using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;

using Android.Graphics;

namespace Droid.App.Activities.UserOnboarding
{
	public class ProfilePictureFragment : BaseFragment
	{
		#region Fields

		private ViewGroup _view;

        #endregion

        #region Views

        [InjectView(Resource.Id.title_text_view)]
        private TextView TitleTextView { get; set; }

        [InjectView(Resource.Id.profilePicLayout)]
        private CircleImageView ProfilePictureImageView { get; set; }

		[InjectView(Resource.Id.noProfilePicLayout)]
		private ImageView NoProfilePictureImageView { get; set; }

        [InjectView(Resource.Id.profilePictureUploadTextView)]
        private TextView ProfilePictureDescriptionView { get; set; }

        [InjectView(Resource.Id.professionalTextView)]
        private TextView ProfessionalPictureDescriptionView { get; set; }

        [InjectView(Resource.Id.rotate_left_button)]
		private ImageButton RotateLeftButton { get; set; }

		[InjectView(Resource.Id.rotate_right_button)]
		private ImageButton RotateRightButton { get; set; }

		[InjectView(Resource.Id.take_photo_button)]
        private Button TakePhotoButton { get; set; }

        [InjectView(Resource.Id.select_photo_button)]
        private Button SelectPhotoButton { get; set; }

        [InjectView(Resource.Id.continue_button)]
        private Button ContinueButton { get; set; }

        [InjectView(Resource.Id.skip_button)]
        private Button SkipButton { get; set; }

        #endregion

        #region View Model

        /// <summary>
        /// Typed view of the base fragment's view model; the getter casts, so a view model that is
        /// not a ProfilePictureVM fails when read.
        /// </summary>
        public ProfilePictureVM ViewModel
        {
            get { return (ProfilePictureVM)base.ViewModel; }
            set { base.ViewModel = value; }
        }

        #endregion

        #region Overridden Methods

        protected override View SetupUI(LayoutInflater inflater)
		{
			// Inflated without a parent; Localize runs after Inject because it writes to the
			// properties Inject fills from this view.
			_view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_onboarding_profile_picture, null);
			Inject(this, _view);

			Localize();

			return _view;
		}

        /// <summary>
        /// Sets the fixed labels; the description text set here is later swapped by the
        /// existing-picture binding between the uploaded and upload wording.
        /// </summary>
        private void Localize()
        {
            TitleTextView.Text = Domain.Resource.ProfilePicture;
            ProfilePictureDescriptionView.Text = Domain.Resource.ProfilePictureUploadText;
            ProfessionalPictureDescriptionView.Text = Domain.Resource.ProfessionalPictureDescription;
            TakePhotoButton.Text = Domain.Resource.TakePhoto;
            SelectPhotoButton.Text = Domain.Resource.SelectPhoto;
            ContinueButton.Text = Domain.Resource.Continue;
            SkipButton.Text = Domain.Resource.Skip;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            // An existing picture string switches to the photo view, hides Take, Select and Skip
            // and swaps in the uploaded text; an empty or null string restores the placeholder and
            // capture buttons but leaves Skip and the rotate buttons as they were.
            SetBinding(() => ViewModel.ExistingProfilePictureString, () =>
            {
                if (!String.IsNullOrEmpty(ViewModel.ExistingProfilePictureString))
                {
                    ProfilePictureImageView.Visibility = ViewStates.Visible;
                    NoProfilePictureImageView.Visibility = ViewStates.Gone;
                    TakePhotoButton.Visibility = ViewStates.Gone;
                    SelectPhotoButton.Visibility = ViewStates.Gone;
                    ProfilePictureDescriptionView.Text = Domain.Resource.ProfilePictureUploadedText;
                    ProfilePictureImageView.SetImageBitmap(PictureExtensions.DecodeStringImage(ViewModel.ExistingProfilePictureString));
                    SkipButton.Visibility = ViewStates.Gone;
                }
                else
                {
                    ProfilePictureImageView.Visibility = ViewStates.Gone;
                    NoProfilePictureImageView.Visibility = ViewStates.Visible;
                    TakePhotoButton.Visibility = ViewStates.Visible;
                    SelectPhotoButton.Visibility = ViewStates.Visible;
                    ProfilePictureDescriptionView.Text = Domain.Resource.ProfilePictureUploadText;
                }
            });

            // A new photo only counts as loaded if the stream is still readable. Without one, an
            // existing photo stays shown; else the placeholder shows and the rotate buttons hide.
            SetBinding(() => ViewModel.NewProfilePictureStream, () =>
            {
                if (ViewModel.NewProfilePictureStream != null && ViewModel.NewProfilePictureStream.CanRead)
                {
                    ProfilePictureImageView.Visibility = ViewStates.Visible;
                    NoProfilePictureImageView.Visibility = ViewStates.Gone;
                    // BitmapFactory reads the stream to build the bitmap; Skip hides because a
                    // picture is now in place, and rotation is offered only for a new picture.
                    ProfilePictureImageView.SetImageBitmap(BitmapFactory.DecodeStream(ViewModel.NewProfilePictureStream));
                    SkipButton.Visibility = ViewStates.Gone;
                    RotateLeftButton.Visibility = ViewStates.Visible;
                    RotateRightButton.Visibility = ViewStates.Visible;
                }
                else if (String.IsNullOrEmpty(ViewModel.ExistingProfilePictureString))
                {
                    ProfilePictureImageView.Visibility = ViewStates.Gone;
                    NoProfilePictureImageView.Visibility = ViewStates.Visible;
                    RotateLeftButton.Visibility = ViewStates.Gone;
                    RotateRightButton.Visibility = ViewStates.Gone;
                }
            });
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            // Rotate buttons pass the direction as a flag, false for left and true for right;
            // Continue, Take, Select and Skip each call straight into the view model with no
            // checks here.
            RotateLeftButton.OnClick(this, (sender, e) => ViewModel.RotateImage(false));
            RotateRightButton.OnClick(this, (sender, e) => ViewModel.RotateImage(true));
            ContinueButton.OnClick(this, (sender, e) => ViewModel.Continue());
            TakePhotoButton.OnClick(this, (sender, e) => ViewModel.TakePhoto());
            SelectPhotoButton.OnClick(this, (sender, e) => ViewModel.SelectPhoto());
            SkipButton.OnClick(this, (sender, e) => ViewModel.Skip());
        }

        #endregion
    }
}
