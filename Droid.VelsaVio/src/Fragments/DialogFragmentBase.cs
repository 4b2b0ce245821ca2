/*
 * Base dialog fragment driven by a DialogViewModelBase that callers supply through SetViewModel
 * before showing it. The dialog is built without a title and is cancelable, and OnCreateView
 * builds the UI through SetupUI and reports ViewCreated. Each resume sets up event handlers and
 * bindings and awaits ViewAppearing; each pause detaches them and awaits ViewDisappearing, and
 * Dismiss awaits ViewDestroyed. Unlike BaseFragment, bindings are MvvmLight Binding objects kept
 * in BindingCollection so they can be detached together. View-model exceptions are logged, not
 * rethrown.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Views;
using GalaSoft.MvvmLight.Helpers;
using Mobile.Shared.Domain.ViewModels;
using Droid.VelsaVio.Helpers;
using Mobile.Shared.VelsaVio.Interfaces;
using System.Linq.Expressions;
using Unity;
using Mobile.Shared.VelsaVio.IoC;

namespace Droid.VelsaVio.Fragments
{
    #region Initialization
    public abstract class DialogFragmentBase : DialogFragment
    {
        /// <summary>
        /// Set only by SetViewModel; the catch blocks below rely on it whenever ViewModel is
        /// non-null.
        /// </summary>
        protected ILogger _logger;

        #region Fields
        public DialogViewModelBase ViewModel { get; set; }
        #endregion

        #region Public methods
        public void SetViewModel(DialogViewModelBase viewModel)
        {
            ViewModel = viewModel;
            _logger = IocContainer.GetContainer().Resolve<ILogger>();
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var dialog = base.OnCreateDialog(savedInstanceState);
            // A window feature has to be requested before content is added, so it is done right
            // after the dialog is created.
            dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            Cancelable = true;
            return dialog;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = this.SetupUI(inflater);
            try
            {
                ViewModel?.ViewCreated();
            }
            catch (Exception ex)
            {
                _logger.Log(ex, logType: Mobile.Shared.VelsaVio.Enums.LogType.ERROR);
            }
            return view;
        }

        public async override void OnResume()
        {
            base.OnResume();
            // A dialog with no view model closes itself at once instead of setting up bindings.
            if (ViewModel == null)
            {
                Dismiss();
                return;
            }
            SetupEventHandlers();
            SetupBindings();
            try
            {
                await ViewModel.ViewAppearing(null);
            }
            catch (Exception ex)
            {
                _logger.Log(ex, logType: Mobile.Shared.VelsaVio.Enums.LogType.ERROR);
            }
        }

        public async override void OnPause()
        {
            base.OnPause();
            // Bindings are detached before event handlers, and both before the view model is told
            // it is disappearing.
            DetachBindings();
            DetachEventHandlers();
            try
            {
                if (ViewModel != null)
                    await ViewModel.ViewDisappearing();
            }
            catch (Exception ex)
            {
                _logger.Log(ex, logType: Mobile.Shared.VelsaVio.Enums.LogType.ERROR);
            }
        }

        /// <summary>
        /// The base dismiss runs first, then ViewDestroyed is awaited; as an async void override,
        /// the caller resumes at the first await.
        /// </summary>
        public async override void Dismiss()
        {
            base.Dismiss();
            try
            {
                if (ViewModel != null)
                    await ViewModel.ViewDestroyed();
            }
            catch (Exception ex)
            {
                _logger.Log(ex, logType: Mobile.Shared.VelsaVio.Enums.LogType.ERROR);
            }
        }
        #endregion

        #region Abstract methods
        protected abstract View SetupUI(LayoutInflater inflater);
        #endregion

        #region Virutal methods
        protected virtual void SetupEventHandlers()
        {
        }

        protected virtual void SetupBindings()
        {
            //Intentionally left as blank, as it should be implemented by sub classes
        }
        #endregion

        #region Bindings
        /// <summary>
        /// Every binding made by the two helpers below is added here, and DetachBindings detaches
        /// each entry on pause.
        /// </summary>
        protected List<Binding> BindingCollection { get; set; } = new List<Binding>();

        private void DetachBindings()
        {
            BindingCollection.ForEach(b => b.Detach());
        }

        private void DetachEventHandlers()
        {
            ViewExtensions.DetachEventHandlers(this);
        }

        /// <summary>
        /// Requires a view model to be set; the close request is forwarded to it.
        /// </summary>
        public void CloseDialog()
        {
            ViewModel.CloseDialog();
        }

        protected void SetBinding<T>(System.Linq.Expressions.Expression<Func<T>> expression, Action action)
        {
            // MvvmLight's SetBinding extension builds a binding on the expression's source, and
            // WhenSourceChanges runs the action each time that source changes.
            var binding = this.SetBinding(expression).WhenSourceChanges(action);
            this.BindingCollection.Add(binding);
        }

        protected void SetBindingExpression<T>(System.Linq.Expressions.Expression<Func<T>> sourceExpression, System.Linq.Expressions.Expression<Func<T>> targetExpression, BindingMode bindingMode)
        {
            // bindingMode chooses the direction, for example OneWay or TwoWay, between the source
            // and target expressions.
            var binding = this.SetBinding(sourceExpression, targetExpression, bindingMode);
            BindingCollection.Add(binding);
        }
        #endregion
    }
    #endregion
}
