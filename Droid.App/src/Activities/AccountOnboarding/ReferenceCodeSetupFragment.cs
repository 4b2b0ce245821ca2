/*
 * Turns the conviction form into a reference code lookup: after the base setup it hides the state
 * and county picker and shows the code entry area. The lookup button or Continue passes the typed
 * code to ReferenceCodeSetupVM.LoadReferenceCode. Bindings on ReferenceCode then show or hide the
 * monitoring authority details, and a non-empty ExistingReferenceCode switches the screen into
 * update mode.
 */
using Droid.VelsaVio.Controls;
using Droid.VelsaVio.Helpers;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain.ViewModels;
using System;
using Domain;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace Droid.App.Activities.AccountOnboarding
{
    public class ReferenceCodeSetupFragment : ConvictionSetupFragment
    {
        /// <summary>
        /// The shared view model seen as ReferenceCodeSetupVM, or null if it is some other type.
        /// </summary>
        private ReferenceCodeSetupVM ReferenceCodeSetupVM
        {
            get
            {
                return ViewModel as ReferenceCodeSetupVM;
            }
        }

        [InjectView(Resource.Id.referenceCodeLookUpButton)]
        protected Button ReferenceCodeLookUpButton { get; set; }

        [InjectView(Resource.Id.reference_code_edit_text)]
        protected EditText ReferenceCodeEditText { get; set; }

        [InjectView(Resource.Id.reference_code_text_view)]
        protected TextView ReferenceCodeTextView { get; set; }

        [InjectView(Resource.Id.referenceCodeErrorTextView)]
        protected ErrorTextView ReferenceCodeErrorTextView { get; set; }

        [InjectView(Resource.Id.reference_code_ma_name_text_view)]
        protected TextView ReferenceCodeMANameTextView { get; set; }

        [InjectView(Resource.Id.reference_code_ma_state_text_view)]
        protected TextView ReferenceCodeMAStateTextView { get; set; }

        [InjectView(Resource.Id.reference_code_ma_county_text_view)]
        protected TextView ReferenceCodeMACountyTextView { get; set; }

        [InjectView(Resource.Id.reference_code_ma_name_label_text_view)]
        protected TextView ReferenceCodeMANameLabelTextView { get; set; }

        [InjectView(Resource.Id.reference_code_ma_state_label_text_view)]
        protected TextView ReferenceCodeMAStateLabelTextView { get; set; }

        [InjectView(Resource.Id.reference_code_ma_county_label_text_view)]
        protected TextView ReferenceCodeMACountyLabelTextView { get; set; }

        protected override Android.Views.View SetupUI(LayoutInflater inflater)
        {
            var returnLayout = base.SetupUI(inflater);

            // Applied after base.SetupUI, replacing the base visibility choices for these
            // sections.
            StateCountyLayout.Visibility = ViewStates.Gone;

            ReferenceCodeInputLayout.Visibility = ViewStates.Visible;
            // The authority details stay hidden until a lookup yields a valid code.
            ReferenceCodeDataLayout.Visibility = ViewStates.Gone;

            Localize();
            
            return returnLayout;
        }

        protected override void Localize()
        {
            base.Localize();

            ReferenceCodeLookUpButton.Text = Domain.Resource.LookUpCode;
            ReferenceCodeTextView.Text = Domain.Resource.ReferenceCode;
            ReferenceCodeErrorTextView.Text = Domain.Resource.ReferenceError;

            // Placeholders shown until OnReferenceCodeUpdated fills in real values.
            ReferenceCodeMANameTextView.Text = Domain.Resource.NA;
            ReferenceCodeMAStateTextView.Text = Domain.Resource.NA;
            ReferenceCodeMACountyTextView.Text = Domain.Resource.NA;

            ReferenceCodeMANameLabelTextView.Text = Domain.Resource.MonitoringAuthority;
            ReferenceCodeMAStateLabelTextView.Text = Domain.Resource.State;
            ReferenceCodeMACountyLabelTextView.Text = Domain.Resource.County;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            // Both bindings react to changes that the lookup makes in the view model.
            this.SetBinding(() => ReferenceCodeSetupVM.ReferenceCode, () => OnReferenceCodeUpdated());
            this.SetBinding(() => ReferenceCodeSetupVM.ExistingReferenceCode, () => OnExistingReferenceCodeUpdated());
        }

        private void OnReferenceCodeUpdated()
        {
            // For a valid code, shows the authority's last name and the State and County values
            // held by the view model. For an invalid code, hides the whole details block.
            if (this.ReferenceCodeSetupVM.ReferenceCodeIsValid)
            {
                this.ReferenceCodeDataLayout.Visibility = ViewStates.Visible;
                this.ReferenceCodeMANameTextView.Text = this.ViewModel.ConvictionVehicleInfo.RequestedAuthority.LastName;
                this.ReferenceCodeMAStateTextView.Text = this.ViewModel.State.Value;
                this.ReferenceCodeMACountyTextView.Text = this.ViewModel.County.Value;
            }
            else
                this.ReferenceCodeDataLayout.Visibility = ViewStates.Gone;
        }

        private void OnExistingReferenceCodeUpdated()
        {
            // Only a non-empty existing code changes the screen, and nothing here reverts it, so
            // the update labels and the hidden case number stay once set.
            if (!string.IsNullOrEmpty(this.ViewModel.ExistingReferenceCode))
            {
                ContinueButton.Text = Domain.Resource.Update;
                ConvictionHeaderTextView.Text = Domain.Resource.UpdateReferenceCode;
                CaseNumberEditText.Visibility = ViewStates.Gone;
                CaseNumberTextView.Visibility = ViewStates.Gone;
            }
        }

        protected override async System.Threading.Tasks.Task OnContinueClick()
        {
            // A blank or whitespace-only code skips the lookup and goes straight to
            // SaveAndContinue. Otherwise the lookup is awaited first, so the save follows its
            // result.
            if (!string.IsNullOrWhiteSpace(ReferenceCodeEditText.Text))
                await this.ReferenceCodeSetupVM.LoadReferenceCode(this.ReferenceCodeEditText.Text);

            await ViewModel.SaveAndContinue();
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            // Unlike Continue, the lookup button passes the text on even when it is blank.
            ReferenceCodeLookUpButton.OnClick(this, async (sender, e) => await this.ReferenceCodeSetupVM.LoadReferenceCode(this.ReferenceCodeEditText.Text));
        }
    }
}
