/*
 * Runs the onboarding referral step: the user picks a referral type from a spinner, and the type
 * decides which of two text fields show and what their captions say. The spinner list is the view
 * model's referral types with a prompt placed first, so spinner positions sit one above list
 * indices. Selection writes ReferralType and ReferralTypeID into the view model, and the
 * ReferralType binding turns that back into field visibility and the spinner selection. Continue
 * submits only when the view model is valid; otherwise it scrolls to the topmost error.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

using Android.Views;
using Android.Widget;

using Com.Lilarcor.Cheeseknife;
using static Com.Lilarcor.Cheeseknife.Cheeseknife;

using Domain;
using Domain.ViewModels;
using Domain.Models;

using Droid.VelsaVio.Controls;

using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;

namespace Droid.App.Activities.UserOnboarding
{
	public class ReferralInformationFragment : BaseFragment
	{
		#region Fields

		private ViewGroup _view;

        #endregion

        #region Views

        [InjectView(Resource.Id.scrollView)]
        private ScrollView ScrollView { get; set; }

        [InjectView(Resource.Id.title_text_view)]
        private TextView TitleTextView { get; set; }

        [InjectView(Resource.Id.referralFirstName)]
        private EditTextFormFieldView ReferralFirstNameField { get; set; }

		[InjectView(Resource.Id.referralLastName)]
		private EditTextFormFieldView ReferralLastNameField { get; set; }

        [InjectView(Resource.Id.referralType)]
        private SpinnerFormFieldView ReferralTypeField { get; set; }

        [InjectView(Resource.Id.continue_button)]
        private Button ContinueButton { get; set; }

        [InjectView(Resource.Id.skip_button)]
        private Button SkipButton { get; set; }

        #endregion

        #region View Model

        public ReferralVM ViewModel
        {
            get { return (ReferralVM)base.ViewModel; }
            set { base.ViewModel = value; }
        }

        #endregion

        #region Overriden Methods

        protected override View SetupUI(LayoutInflater inflater)
        {
            // Inflated without a parent, then injected so the InjectView properties refer to views
            // in this layout before the toggles and Localize use them.
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_referral_information, null);
            Inject(this, _view);

            //Hide by default
            ToggleFirstTextFieldVisibility(false);
            // Both toggles also write Enabled on the view model's fields, so ViewModel must
            // already be set when SetupUI runs.
            ToggleSecondTextFieldVisibility(false);
            Localize();

            return _view;
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            ReferralTypeField.FormField.OnItemSelected(this, SpinnerItemSelected);
            ContinueButton.OnClick(this, OnContinue);
            SkipButton.OnClick(this, OnSkip);
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            //Bind the referral types 
            SetBinding(() => ViewModel.ReferralTypes, () =>
            {
                // The prompt is inserted at index 0; with three referral types the spinner holds
                // four entries, positions 1 to 3 mapping to types 0 to 2. Nothing is set while the
                // list is null.
                if (ViewModel.ReferralTypes != null)
                {
                    var types = ViewModel.ReferralTypes.Select(r => r.DisplayType).ToList();
                    types.Insert(0, Domain.Resource.SelectReferralType);
                    var adapter = new ArrayAdapter<String>(Context, Resource.Layout.custom_spinner_item, types);
                    ReferralTypeField.FormField.Adapter = adapter;
                }
            });

            BindValidatedProperty(() => ViewModel.DisplayField1, () => ReferralFirstNameField);
            BindValidatedProperty(() => ViewModel.DisplayField2, () => ReferralLastNameField);

            // Matches the selected Type against the list; SingleOrDefault returns null when none
            // match and throws if two entries share the Type. No match hides both fields;
            // otherwise each field shows only when its caption is non-empty, and that caption
            // becomes its label.
            SetBinding(() => ViewModel.ReferralType, () =>
            {
                if (ViewModel.ReferralTypes != null)
                {
                    var referralType = ViewModel.ReferralTypes
                                                .Where(r => r.Type.Equals(ViewModel.ReferralType))
                                                .SingleOrDefault();

                    if (referralType == null)
                    {
                        ToggleFirstTextFieldVisibility(false);
                        ToggleSecondTextFieldVisibility(false);
                    }
                    else
                    {
                        if (String.IsNullOrEmpty(referralType.DisplayField1))
                        {
                            ToggleFirstTextFieldVisibility(false);
                        }
                        else
                        {
                            ToggleFirstTextFieldVisibility(true);
                            ReferralFirstNameField.FormFieldDescTextView.Text = referralType.DisplayField1;
                        }

                        if (String.IsNullOrEmpty(referralType.DisplayField2))
                        {
                            ToggleSecondTextFieldVisibility(false);
                        }
                        else
                        {
                            ToggleSecondTextFieldVisibility(true);
                            ReferralLastNameField.FormFieldDescTextView.Text = referralType.DisplayField2;
                        }
                    }

                    // IndexOf(null) gives -1, so an unmatched type selects position 0, the prompt;
                    // a match at index 2 selects position 3.
                    var index = ViewModel.ReferralTypes.IndexOf(referralType);
                    ReferralTypeField.FormField.SetSelection(index + 1);
                }
            });

            // The spinner's error label follows the validity of ReferralTypeID, which
            // SpinnerItemSelected fills with the chosen type's Id.
            SetBinding(() => ViewModel.ReferralTypeID.IsValid, () => ErrorLabelHelpers.HandleVisibility(ReferralTypeField.FormFieldErrorTextView, ViewModel.ReferralTypeID));
        }

        #endregion

        #region Remaining Methods

        /// <summary>
        /// Hiding a field also disables its view model property, so the field's Enabled flag
        /// matches whether the user can see it.
        /// </summary>
        private void ToggleFirstTextFieldVisibility(bool visible)
        {
            ReferralFirstNameField.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
            ViewModel.DisplayField1.Enabled = visible;
        }

        private void ToggleSecondTextFieldVisibility(bool visible)
        {
            ReferralLastNameField.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
            ViewModel.DisplayField2.Enabled = visible;
        }

        private void Localize()
        {
            TitleTextView.Text = Domain.Resource.ReferralInformation;

            // Only the first field gets the required message; the second passes null.
            ReferralFirstNameField.Initialize(Domain.Resource.ReferralNameCompany,
                                              Domain.Resource.FieldRequired,
                                              Android.Text.InputTypes.TypeClassText,
                                              Android.Text.InputTypes.TextFlagCapWords);
            ReferralLastNameField.Initialize(Domain.Resource.ReferralLastName,
                                               null,
                                               Android.Text.InputTypes.TypeClassText,
                                               Android.Text.InputTypes.TextFlagCapWords);
            ReferralTypeField.Initialize(Domain.Resource.ReferralType, Domain.Resource.ReferralTypeError);
            ContinueButton.Text = Domain.Resource.Continue;
            SkipButton.Text = Domain.Resource.Skip;
        }

        /// <summary>
        /// Continue is awaited only when the view model is valid; otherwise the scroll view moves
        /// to the highest error text view so the user sees what to fix.
        /// </summary>
        private async void OnContinue(Object sender, EventArgs e)
        {
            if (ViewModel.IsValid == true)
            {
                await ViewModel.Continue();
            }
            else
            {
                FormHelper.ScrollToHighestErrorTextView(ScrollView, Activity);
            }
        }

        /// <summary>
        /// Skip bypasses validation and goes straight to the view model.
        /// </summary>
        private void OnSkip(Object sender, EventArgs e)
        {
            ViewModel.Skip();
        }

        private void SpinnerItemSelected(Object sender, AdapterView.ItemSelectedEventArgs eventArgs)
        {
            //Since position 0 is taken up by the select referral type label, we are subtracting 1 so the index will be consistent with the referral type list
            var spinnerIndex = eventArgs.Position - 1;
            if (sender == ReferralTypeField.FormField)
            {
                // Position 0 is the prompt, so choosing it clears both ReferralType and
                // ReferralTypeID.
                if (eventArgs.Position != 0)
                {
                    var types = ViewModel
                        .ReferralTypes
                        .Select(c => c.Type)
                        .ToList();

                    // Type and Id come from the same index: choosing position 2 gives spinnerIndex
                    // 1, so the second referral type supplies both values.
                    var referralTypeSelected = types.ToArray()[spinnerIndex];
                    ViewModel.ReferralType = referralTypeSelected;
                    ViewModel.ReferralTypeID.Value = ViewModel.ReferralTypes[spinnerIndex].Id.ToString();
                }
                else
                {
                    ViewModel.ReferralType = string.Empty;
                    ViewModel.ReferralTypeID.Value = string.Empty;
                }
            }
        }

        #endregion
    }

}
