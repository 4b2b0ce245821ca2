/*
 * Lets the user choose which kind of device account to set up. SetupUI inflates the layout, fills
 * the injected views and sets their texts from the resource strings. The bindings hide the LROM
 * and bare options unless the view model allows them. Each button click hands off to a view-model
 * method that starts that onboarding flow. SetupBindings and SetupEventHandlers both use the views
 * that SetupUI injects, so they depend on SetupUI having run first.
 */
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;

using Domain;
using Droid.VelsaVio.Helpers;
using Droid.VelsaVio.Fragments;
using Domain.ViewModels;

namespace Droid.App.Activities.AccountOnboarding
{
    public class NewAccountTypeSelectionFragment : BaseFragment
    {
        /// <summary>
        /// Root of the inflated layout. It is kept so that SetupUI can return it.
        /// </summary>
        ViewGroup
        _view;

        #region UI Binding

        /// <summary>
        /// Every property in this region is filled by Cheeseknife.Inject from the resource id in
        /// its attribute, and stays null until SetupUI calls Inject.
        /// </summary>
        [InjectView(Resource.Id.title_text_view)]
        TextView TitleTextView { get; set; }

        [InjectView(Resource.Id.subtitle_text_view)]
        TextView SubtitleTextView { get; set; }

        [InjectView(Resource.Id.interlock_button)]
        Button InterlockButton { get; set; }

        [InjectView(Resource.Id.in_home_button)]
        Button InHomeButton { get; set; }

        [InjectView(Resource.Id.lrom_button)]
        Button LromButton { get; set; }

        [InjectView(Resource.Id.bare_button)]
        Button BareButton { get; set; }

        #endregion

        /// <summary>
        /// Typed view of the base ViewModel. The as-cast yields null, not an exception, if the base
        /// holds some other view model type.
        /// </summary>
        public NewAccountSetupVM ViewModel
        {
            get
            {
                return base.ViewModel as NewAccountSetupVM;
            }
            set
            {
                base.ViewModel = value;
            }
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            // Inflated with a null root, so the view is not attached here and is returned for the
            // caller to place.
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_new_account_type_selection, null);
            Cheeseknife.Inject(this, _view);

            // Must follow Inject, because Localize writes to the injected views.
            Localize();

            return _view;
        }

        /// <summary>
        /// Sets the title, the subtitle and the four device option labels from the Domain resource
        /// strings.
        /// </summary>
        void Localize()
        {
            TitleTextView.Text = Domain.Resource.AccountSetup;
            SubtitleTextView.Text = Domain.Resource.WhatKindOfDevice;
            InterlockButton.Text = Domain.Resource.IgnitionInterlock;
            InHomeButton.Text = Domain.Resource.InHome;
            LromButton.Text = Domain.Resource.LROMDevice;
            BareButton.Text = Domain.Resource.BareDevice;
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();

            // Each action runs when its view-model flag changes. Gone also removes the button's
            // space from the layout, so the remaining options close up.
            SetBinding(() => ViewModel.CanOnboardLROM, () =>
            {
                LromButton.Visibility = ViewModel.CanOnboardLROM ? ViewStates.Visible : ViewStates.Gone;
            });

            SetBinding(() => ViewModel.CanOnboardBare, () =>
            {
                BareButton.Visibility = ViewModel.CanOnboardBare ? ViewStates.Visible : ViewStates.Gone;
            });
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            // Each handler only forwards the click to the view model, which starts the matching
            // flow.
            InterlockButton.OnClick(this, (sender, e) =>
            {
                // Go to interlock onboarding flow.
                ViewModel.GoToInterlockSetup();
            });

            InHomeButton.OnClick(this, (sender, e) =>
            {
                // Go to in-home onboarding flow.
                ViewModel.GoToInHomeSetup();
            });

            LromButton.OnClick(this, (sender, e) =>
            {
                // Go to LROM onboarding flow.
                ViewModel.GoToLROMSetup();
            });

            BareButton.OnClick(this, (sender, e) =>
            {
                // Go to Bare onboarding flow.
                ViewModel.GoToBareSetup();
            });
        }
    }
}
