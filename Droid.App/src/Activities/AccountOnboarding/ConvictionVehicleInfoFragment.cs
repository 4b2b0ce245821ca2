/*
 * Extends the conviction setup form with vehicle color, license plate and VIN fields. It reuses
 * the base inflation, injection and bindings, then shows the vehicle section and adds its labels.
 * It binds the three text fields two-way to an IgnitionInterlockConvictionVehicleInfoVM and feeds
 * color and plate validity into the shared EnableSubmit path.
 */
using Android.Widget;
using Android.Views;
using Com.Lilarcor.Cheeseknife;
using Domain;
using Fragment = AndroidX.Fragment.App.Fragment;
using Mobile.Shared.Domain.ViewModels;
using Domain.ViewModels;
using static Android.Views.View;
using Android.Graphics.Drawables;

namespace Droid.App.Activities.AccountOnboarding
{
    public class ConvictionVehicleInfoFragment : ConvictionSetupFragment
    {
        /// <summary>
        /// Separate from the base class's private field of the same name; it holds the view
        /// returned by base.SetupUI.
        /// </summary>
        private ViewGroup _view = null;

        [InjectView(Resource.Id.color_desc_text_view)]
        private TextView ColorDescTextView { get; set; }

        [InjectView(Resource.Id.color_edit_text)]
        private EditText ColorEditText { get; set; }

        [InjectView(Resource.Id.color_error_text_view)]
        private TextView ColorErrorTextView { get; set; }

        [InjectView(Resource.Id.license_plate_desc_text_view)]
        private TextView LicensePlateDescTextView { get; set; }

        [InjectView(Resource.Id.license_plate_edit_text)]
        private EditText LicensePlateEditText { get; set; }

        [InjectView(Resource.Id.license_plate_error_text_view)]
        private TextView LicensePlateErrorTextView { get; set; }

        [InjectView(Resource.Id.vin_desc_text_view)]
        private TextView VinDescTextView { get; set; }

        [InjectView(Resource.Id.vin_edit_text)]
        private EditText VinEditText { get; set; }

        [InjectView(Resource.Id.vin_error_text_view)]
        private TextView VinErrorTextView { get; set; }

        [InjectView(Resource.Id.vehicle_info_layout)]
        private LinearLayout VehicleInfoLayout { get; set; }

        /// <summary>
        /// Narrows the view model to IgnitionInterlockConvictionVehicleInfoVM; the getter returns
        /// null for any other type.
        /// </summary>
        public new IgnitionInterlockConvictionVehicleInfoVM ViewModel
        {
            get
            {
                return base.ViewModel as IgnitionInterlockConvictionVehicleInfoVM;
            }
            set
            {
                base.ViewModel = value;
            }
        }

        protected override Android.Views.View SetupUI(LayoutInflater inflater)
        {
            // Base SetupUI inflates, injects and localizes; the vehicle section is made visible
            // only after that.
            this._view = (ViewGroup)base.SetupUI(inflater);

            VehicleInfoLayout.Visibility = ViewStates.Visible;

            return this._view;
        }

        protected override void Localize()
        {
            // Base texts are set first, then the vehicle labels. VIN gets a label but no error
            // text, which matches its lack of a validity binding.
            base.Localize();

            ColorDescTextView.Text = Domain.Resource.Color;
            ColorErrorTextView.Text = Domain.Resource.FieldRequired;

            LicensePlateDescTextView.Text = Domain.Resource.LicensePlate;
            LicensePlateErrorTextView.Text = Domain.Resource.FieldRequired;

            VinDescTextView.Text = Domain.Resource.VIN;
        }

        protected override void HighlightInvalidFields()
        {
            // The color and plate errors are set before the base call, so the base scroll to the
            // highest error sees them along with the state and county labels.
            ColorErrorTextView.Visibility = ViewModel.Color.IsValid ? ViewStates.Gone : ViewStates.Visible;
            LicensePlateErrorTextView.Visibility = ViewModel.LicensePlate.IsValid ? ViewStates.Gone : ViewStates.Visible;

            base.HighlightInvalidFields();
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            // Two-way binding with the edit text as source, so typing writes Color.Value and the
            // IsValid binding below runs EnableSubmit again.
            this.SetTwoWayBinding(() => ColorEditText.Text, () => ViewModel.Color.Value);
            this.SetBinding(() => ViewModel.Color.IsValid, () => EnableSubmit());

            this.SetTwoWayBinding(() => LicensePlateEditText.Text, () => ViewModel.LicensePlate.Value);
            this.SetBinding(() => ViewModel.LicensePlate.IsValid, () => EnableSubmit());

            // VIN is bound without an IsValid binding, so editing it never rechecks the Continue
            // button.
            this.SetTwoWayBinding(() => VinEditText.Text, () => ViewModel.VIN);
        }
    }
}
