/*
 * Shows a form for weight in pounds and height in feet and inches, bound to BareCustomerDetailsVM.
 * SetupUI inflates the layout, injects the marked views, limits the three fields to numeric input
 * and fills in their labels. SetupBindings then ties each form field to a validated view-model
 * property, and the continue button submits only when the view model reports the form as valid.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Android.InputMethodServices;
using Android.Text.Method;
using Android.Text;
using Android.Views.InputMethods;
using Config;
using Domain.Models;
using Domain.Utils;
using Domain.ViewModels.BARE;

namespace Droid.App.Activities.AccountOnboarding
{
    public class BARECustomerDetailsFragment : BaseFragment
    {
        private ViewGroup _view;
        [InjectView(Resource.Id.title_text_view)]
        private TextView TitleTextView { get; set; }

        [InjectView(Resource.Id.weightDescriptionTextView)]
        private TextView WeightDescriptionTextView { get; set; }

        [InjectView(Resource.Id.weight_edit_form_field)]
        private Droid.VelsaVio.Controls.EditTextFormFieldViewInline WeightEditFormField { get; set; }

        [InjectView(Resource.Id.heightDescriptionTextView)]
        private TextView HeightDescriptionTextView { get; set; }

        [InjectView(Resource.Id.feet_edit_form_field)]
        private Droid.VelsaVio.Controls.EditTextFormFieldViewInline FeetEditFormField { get; set; }

        [InjectView(Resource.Id.inches_edit_form_field)]
        private Droid.VelsaVio.Controls.EditTextFormFieldViewInline InchesEditFormField { get; set; }

        [InjectView(Resource.Id.continue_button)]
        private Button ContinueButton { get; set; }

        [InjectView(Resource.Id.skip_button)]
        private Button SkipButton { get; set; }

        /// <summary>
        /// Typed view of the base ViewModel; the cast yields null if the base holds some other
        /// view-model type.
        /// </summary>
        public BareCustomerDetailsVM ViewModel
        {
            get => base.ViewModel as BareCustomerDetailsVM;
            set => base.ViewModel = value;
        }
        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_bare_customer_details, null);
            // Injection must come before any use of the InjectView properties, which stay null
            // until this call.
            Cheeseknife.Inject(this, _view);
            // Number class only, so all three fields take digits rather than free text.
            WeightEditFormField.FormField.InputType = Android.Text.InputTypes.ClassNumber;
            FeetEditFormField.FormField.InputType = Android.Text.InputTypes.ClassNumber;
            InchesEditFormField.FormField.InputType = Android.Text.InputTypes.ClassNumber;
            Localize();
            return _view;
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            ContinueButton.OnClick(this, (sender, e) =>
            {
                // Submit runs only while IsValid holds, so a click on an invalid form does
                // nothing.
                if(ViewModel.IsValid)
                    ViewModel.Submit();
            });

            SkipButton.OnClick(this, (sender, e) =>
            {
            });
        }

        
        protected override void SetupBindings()
        {
            base.SetupBindings();
            // Links each view-model property to its inline form field through the base's validated
            // binding.
            BindValidatedProperty(() => ViewModel.Pounds, () => WeightEditFormField);
            BindValidatedProperty(()=> ViewModel.Feet, () => FeetEditFormField);
            BindValidatedProperty(()=> ViewModel.Inches, () => InchesEditFormField);
        }
        private void Localize()
        {
            WeightDescriptionTextView.Text = Domain.Resource.Weight;
            WeightEditFormField.FormFieldDescTextView.Text = Domain.Resource.Pounds;

            HeightDescriptionTextView.Text = Domain.Resource.Height;
            FeetEditFormField.FormFieldDescTextView.Text = Domain.Resource.Feet;

            InchesEditFormField.FormFieldDescTextView.Text = Domain.Resource.Inches;
            // The inches error text is filled in once, at setup, rather than at the moment a value
            // fails.
            InchesEditFormField.FormFieldErrorTextView.Text = Domain.Resource.InchesError;
        }
    }
}
