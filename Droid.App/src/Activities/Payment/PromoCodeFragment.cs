/*
 * Promo code screen. The fragment sets up its injected views and texts and rebuilds the account
 * spinner whenever AccountNames changes. One-way bindings show the view model's Error and Success
 * strings in their text views. Picking an account stores its vehicle program id as
 * SelectedAccount, and Submit passes the typed code and that account to ApplyCode.
 */
using System.Linq;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Domain.ViewModels;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;

namespace Droid.App.Activities.Payment
{
    /// <summary>
    /// Applies a promo code to the account chosen in the spinner; the view model reports the
    /// result as an error or a success message.
    /// </summary>
    public class PromoCodeFragment : BaseFragment
    {
        ViewGroup _view;

        [InjectView(Resource.Id.title_text_view)]
        TextView TitleTextView { get; set; }
        [InjectView(Resource.Id.account_selector_header_text_view)]
        TextView AccountSelectorHeaderTextView { get; set; }
        [InjectView(Resource.Id.account_selector_spinner)]
        Spinner AccountSelectorSpinner { get; set; }
        [InjectView(Resource.Id.promo_code_text_view)]
        TextView PromoCodeTextView { get; set; }
        [InjectView(Resource.Id.promo_code_edit_text)]
        EditText PromoCodeEditText { get; set; }
        [InjectView(Resource.Id.apply_button)]
        Button ApplyButton { get; set; }
        [InjectView(Resource.Id.error_text)]
        TextView ErrorTextView { get; set; }
        [InjectView(Resource.Id.success_text)]
        TextView SuccessTextView { get; set; }

        public new PromoCodeVM ViewModel { get => (PromoCodeVM)base.ViewModel; set => base.ViewModel = value; }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_promo_code, null);
            Cheeseknife.Inject(this, _view);

            TitleTextView.Text = Domain.Resource.PromoCode;
            AccountSelectorHeaderTextView.Text = Domain.Resource.SelectAccount;
            PromoCodeTextView.Text = Domain.Resource.PromoCode;
            ApplyButton.Text = Domain.Resource.Submit;

            return _view;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            SetBinding(() => ViewModel.AccountNames, () =>
            {
                if (ViewModel.AccountNames != null)
                {
                    // Rebuilt on each change; a null list keeps the previous adapter.
                    AccountSelectorSpinner.Adapter = new ArrayAdapter<string>(Context, Resource.Layout.config_cell, ViewModel.AccountNames.ToList());
                }
            });
            // One-way: changes in the view model update the text views, and nothing flows back.
            SetOneWayBinding(() => ViewModel.Error, () => ErrorTextView.Text);
            SetOneWayBinding(() => ViewModel.Success, () => SuccessTextView.Text);
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            AccountSelectorSpinner.OnItemSelected(this, (sender, args) =>
            {
                // The spinner position indexes VehicleProgramIds, which must be in the same order
                // as AccountNames.
                ViewModel.SelectedAccount = ViewModel.VehicleProgramIds[args.Position];
            });
            ApplyButton.OnClick(this, async (sender, e) =>
            {
                // With no account loaded yet there is nothing to apply the code to.
                if (ViewModel.SelectedAccount != null)
                {
                    // The text is passed exactly as typed, including an empty string.
                    await ViewModel.ApplyCode(PromoCodeEditText.Text, ViewModel.SelectedAccount);
                }
            });
        }
    }
}
