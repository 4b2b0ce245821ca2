/*
 * Opens the BARE customer details screen through the navigation service before each test, because
 * xUnit builds a new class instance for every test, and takes its view model from the current
 * activity. Each test types into a field's inner edit text and then checks either the view model's
 * value or the visibility of the field's error text.
 */
using Android.Headless;
using Android.Views;
using Domain.ViewModels.BARE;
using Droid.VelsaVio.Activities;
using Droid.VelsaVio.Controls;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using Unity;
using Xunit;

namespace Droid.Tests
{
    /// <summary>
    /// The BARE customer details form: its fields are bound to the view model's validated
    /// properties through the binding service.
    /// </summary>
    [Collection("App")]
    public class FormBindingTests
    {
        readonly BareCustomerDetailsVM _viewModel;

        public FormBindingTests()
        {
            AppFixture.Start();
            IocContainer.GetContainer().Resolve<IFenverexNavigationService>().NavigateTo(ViewModelLocator.BARECustomerDetails);
            Device.RunUntilIdle();
            // The cast assumes navigation left a BaseActivity on top whose view model is a
            // BareCustomerDetailsVM; any other screen throws InvalidCastException here.
            _viewModel = (BareCustomerDetailsVM)((BaseActivity)Device.CurrentActivity).ViewModel;
        }

        static EditTextFormFieldView Field(int id) => Device.CurrentActivity.FindViewById<EditTextFormFieldView>(id);

        [Fact]
        public void TypingInAFieldUpdatesTheViewModel()
        {
            Device.Type(Field(Droid.App.Resource.Id.weight_edit_form_field).FormField, "165");

            Assert.Equal("165", _viewModel.Pounds.Value);
        }

        [Fact]
        public void AnInvalidValueShowsTheFieldsErrorUntilCorrected()
        {
            var inches = Field(Droid.App.Resource.Id.inches_edit_form_field);

            Device.Type(inches.FormField, "14");
            Assert.Equal(ViewStates.Visible, inches.FormFieldErrorTextView.Visibility);

            // The error must be visible after "14" and gone after "4", so the error view follows
            // the latest value rather than staying on after the first failure.
            Device.Type(inches.FormField, "4");
            Assert.Equal(ViewStates.Gone, inches.FormFieldErrorTextView.Visibility);
        }
    }
}
