/*
 * Base fragment that ties a screen to a view model and a binding service. OnCreateView obtains the
 * view model (by default the hosting BaseActivity's), resolves the logger, binding and HUD
 * services, builds the UI through SetupUI and then tells the view model the view exists. Each
 * resume installs event handlers and bindings through the virtual hooks. Each pause removes them
 * again before awaiting the view model's ViewDisappearing, so bindings are live only while the
 * fragment is resumed. Protected helpers let subclasses make plain, one-way, two-way and
 * validated-property bindings through the same service.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using Android.Content;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using Mobile.Shared.Domain.ViewModels;
using Droid.VelsaVio.Controls;
using Droid.VelsaVio.Helpers;
using Mobile.Shared.VelsaVio.Interfaces;
using Domain.Properties;
using Unity;
using Domain.Utils;
using Droid.VelsaVio.Activities;
using Mobile.Shared.VelsaVio.IoC;

namespace Droid.VelsaVio.Fragments
{
    public abstract class BaseFragment : Fragment
    {
        #region Constructor
        #endregion

        #region Fields

        /// <summary>
        /// The new modifier hides any inherited member of the same name; code typed as this class
        /// sees this property.
        /// </summary>
        public new ScreenViewModelBase ViewModel { get; set; }
        protected ILogger _logger;
        protected IFenverexBindingService _bindingService;
        protected IFenverexHudService _hudService;
        /// <summary>
        /// Resolved when the fragment object is constructed, unlike the other services, which are
        /// resolved in OnCreateView.
        /// </summary>
        protected IFenverexNavigationService _navigationService = IocContainer.GetContainer().Resolve<IFenverexNavigationService>();
        protected abstract View SetupUI(LayoutInflater inflater);

        protected virtual ScreenViewModelBase CreateViewModel()
        {
            // Requires the host activity to be a BaseActivity; any other host makes the cast yield
            // null and this line throw. Subclasses can override this to supply their own view
            // model.
            return (Activity as BaseActivity).ViewModel;
        }
        #endregion

        #region Lifecycle public methods
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            // When the fragment is recreated from saved state, no view is built and none of the
            // setup below runs; unless ViewModel was set elsewhere, OnResume then returns early.
            if (savedInstanceState != null)
                return null;

            ViewModel = CreateViewModel();
            _logger = IocContainer.GetContainer().Resolve<ILogger>();
            _bindingService = IocContainer.GetContainer().Resolve<IFenverexBindingService>();
            // The service gets this fragment as its source before SetupUI or any binding helper
            // can use it.
            _bindingService.SetSource(this);
            _hudService = IocContainer.GetContainer().Resolve<IFenverexHudService>();

            var view = this.SetupUI(inflater);

            if (ViewModel != null)
            {
                ViewModel.CheckConnection();
            }
             
            // A failure in ViewCreated is logged and tracked rather than thrown, so the view is
            // still returned.
            try
            {
                ViewModel?.ViewCreated();
            }
            catch (Exception ex)
            {
                ex.LogAndTrack();
            }

            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            if (ViewModel == null)
            {
                return;
            }

           // Handlers are set up before bindings; OnPause removes both on every pause.
           SetupEventHandlers();
            SetupBindings();
            
        }

        /// <summary>
        /// As an async void override, Android regains control at the first await, so
        /// ViewDisappearing may finish after the fragment has moved on; any exception, including
        /// from base.OnPause, is logged instead of rethrown.
        /// </summary>
        public async override void OnPause()
         {
            try
            {
                base.OnPause();
                DetachBindings();
                DetachEventHandlers();
                if (ViewModel != null)
                {
                    await ViewModel.ViewDisappearing();
                }
            }
            catch (Exception ex)
            {
                ex.LogAndTrack();
            }
        }
        #endregion

        #region Bindings
        protected virtual void SetupEventHandlers()
        {
        }

        protected virtual void SetupBindings()
        {
            //Intentionally left as blank, as it should be implemented by sub classes
        }

        void DetachBindings()
        {
            // Null-conditional because OnPause can run after OnCreateView returned early without
            // resolving the service.
            _bindingService?.DetachBindings();
        }

        private void DetachEventHandlers()
        {
            ViewExtensions.DetachEventHandlers(this);
        }

        protected void SetBinding<T>(System.Linq.Expressions.Expression<Func<T>> expression, Action action)
        {
            _bindingService.SetBinding(expression, action);
        }

        protected void SetOneWayBinding<T>(System.Linq.Expressions.Expression<Func<T>> sourceExpression, Expression<Func<T>> targetExpression)
        {
            _bindingService.SetOneWayBinding(sourceExpression, targetExpression);
        }

        protected void SetTwoWayBinding<T>(Expression<Func<T>> sourceExpression, Expression<Func<T>> targetExpression)
        {
            _bindingService.SetTwoWayBinding(sourceExpression, targetExpression);
        }

        /// <summary>
        /// The three validated-property overloads cover a general field selector, an
        /// EditTextFormFieldView bound to a string property, and a target expression with a
        /// separate error view; each forwards unchanged to the binding service.
        /// </summary>
        protected void BindValidatedProperty<T, U>(Expression<Func<ValidatedProperty<T>>> validatedPropertyExpression, Expression<Func<ValidatedFormFieldView<U>>> validatedFormFieldExpression, Expression<Func<U, T>> fieldSelector) where U : Android.Views.View
        {
            _bindingService.BindValidatedProperty(validatedPropertyExpression, validatedFormFieldExpression, fieldSelector);
        }

        protected void BindValidatedProperty(Expression<Func<ValidatedProperty<string>>> validatedPropertyExpression, Expression<Func<EditTextFormFieldView>> validatedFormFieldExpression)
        {
            _bindingService.BindValidatedProperty(validatedPropertyExpression, validatedFormFieldExpression);
        }

        protected void BindValidatedProperty<T>(Expression<Func<ValidatedProperty<T>>> validatedPropertyExpression, Expression<Func<T>> targetExpression, Android.Views.View errorView)
        {
            _bindingService.BindValidatedProperty(validatedPropertyExpression, targetExpression, errorView);
        }
        #endregion
    }
}
