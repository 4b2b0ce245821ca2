/*
 * Base for the app's screens: it resolves logging, navigation, binding and config services from
 * the IoC container, sets the layout, builds the screen's view model and relays Android lifecycle
 * events to it. Subclasses hook in through GetLayoutId, CreateViewModel, SetupUI,
 * SetupEventHandlers and SetupBindings. Handlers and bindings are attached on every resume and
 * detached on every pause, so they live only while the screen is in the foreground. View-model
 * lifecycle calls are awaited inside async void overrides, and any exception they throw is logged
 * and tracked.
 */
using Android.OS;
using Android.Runtime;
using AndroidX.AppCompat.App;
using Droid.VelsaVio.OSServices;
using GalaSoft.MvvmLight.Messaging;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Interfaces;
using Shiny;
using Xamarin.Essentials;
using Droid.VelsaVio.BaseRecyclerView;
using Droid.VelsaVio.Helpers;
using Android.Content.PM;
using Domain.Utils;
using System;
using Mobile.Shared.VelsaVio.IoC;
using Unity;
using VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.Enums;

namespace Droid.VelsaVio.Activities
{
    public abstract class BaseActivity : AppCompatActivity
    {
        protected ILogger _logger;
        protected FenverexNavigationService _navigationService;
        protected Mobile.Shared.VelsaVio.Interfaces.IFenverexBindingService _bindingService;
        protected IAppConfig _config;
        object _navigationParameter;

        protected abstract int GetLayoutId();

        protected abstract ScreenViewModelBase CreateViewModel();

        /// <summary>
        /// Read lazily and cached: the navigation service is asked for this Intent's parameter only
        /// while the field is null, so a null result is asked for again on the next read.
        /// </summary>
        protected object NavigationParameter =>
          _navigationParameter ?? (_navigationParameter = _navigationService.GetAndRemoveParameter(Intent));

        /// <summary>
        /// Null when the foreground activity is not a BaseActivity, since the as cast yields null.
        /// </summary>
        public static BaseActivity CurrentActivity => Xamarin.Essentials.Platform.CurrentActivity as BaseActivity;

        public virtual ScreenViewModelBase ViewModel { get; set; }

        public bool ContainsFragment;

        protected bool _shouldSetContentView = true;

        /// <summary>
        /// Finishes the foreground activity, which need not be the instance this is called on.
        /// </summary>
        public void GoBack()
        {
            if (CurrentActivity != null)
            {
                CurrentActivity.Finish();
            }
        }

        /// <summary>
        /// Xamarin.Essentials and Shiny both get the result before base and PermissionUpdatedAction
        /// run, so the callback sees permission state those libraries have already recorded.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            AndroidShinyHost.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            PermissionUpdatedAction?.Invoke();
        }

        public System.Action PermissionUpdatedAction;

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            _logger = IocContainer.GetContainer().Resolve<ILogger>();
            // Null if the registered IFenverexNavigationService is not a
            // FenverexNavigationService, since the as cast yields null.
            _navigationService = IocContainer.GetContainer().Resolve<IFenverexNavigationService>() as FenverexNavigationService;
            _bindingService = IocContainer.GetContainer().Resolve<IFenverexBindingService>();
            _config = IocContainer.GetContainer().Resolve<IAppConfig>();
            _bindingService.SetSource(this);

            base.OnCreate(savedInstanceState);

            // A screen recreated from saved state returns here with no layout or view model, so
            // ViewModel stays null unless set elsewhere; the null checks in OnPause, OnResume and
            // OnDestroy cover that case.
            if (savedInstanceState != null)
            {
                return;
            }

            // A subclass that sets its own content clears _shouldSetContentView before calling
            // base.OnCreate.
            if (_shouldSetContentView)
            {
                SetContentView(GetLayoutId());
            }

            ViewModel = CreateViewModel();
            SetupUI();

            // SetupUI runs before this check, so a subclass can still set ContainsFragment there;
            // when it is true, ViewCreated is not called from here.
            if (!ContainsFragment)
            {
                try
                {
                    await ViewModel.ViewCreated();
                }
                catch (Exception ex)
                {
                    ex.LogAndTrack();
                }
            }
        }

        protected override async void OnDestroy()
        {
            // Sent before base.OnDestroy, while ViewDestroyed is awaited only after it.
            Messenger.Default.Send(new ViewDestroyMessage(GetType()));

            base.OnDestroy();

            try
            {
                if (ViewModel != null)
                {
                    await ViewModel.ViewDestroyed();
                }
            }
            catch (Exception ex)
            {
                ex.LogAndTrack();
            }

            Cleanup();
        }

        protected override async void OnPause()
        {
            base.OnPause();

            // Handlers and bindings are removed before the view model is told it is disappearing;
            // OnResume attaches them again.
            DetachBindings();
            DetachEventHandlers();
            Cleanup();

            try
            {
                if (ViewModel != null)
                {
                    await ViewModel.ViewDisappearing();
                }
            }
            catch (Exception ex)
            {
                ex.LogAndTrack();
            }
            Messenger.Default.Send(new ViewPauseMessage(GetType()));
        }

        protected override async void OnResume()
        {
            base.OnResume();
            //if screen already exists and already has ActivityKey do not change it
            if (!ActivityKey.HasValue)
            {
                // Example: screen A sets NextPageKey to X and opens B; B's first OnResume takes X
                // as its ActivityKey and clears the shared key, and later resumes of B keep X.
                ActivityKey = NextPageKey;
                NextPageKey = null;
            }

            // Called on every resume because OnPause removed the previous handlers and bindings.
            SetupEventHandlers();
            SetupBindings();

            try
            {
                if (ViewModel != null)
                {
                    await ViewModel.ViewAppearing(NavigationParameter);
                    await ViewModel.ViewAppeared();
                }
            }
            catch (Exception ex)
            {
                ex.LogAndTrack();
            }
        }

        void Cleanup()
        {
        }

        public ViewModelLocator? ActivityKey { get; private set; }
        // One key for the whole app: set on the screen navigating away, taken by the screen it opens.
        static ViewModelLocator? _nextPageKey;
        public ViewModelLocator? NextPageKey { get => _nextPageKey; set => _nextPageKey = value; }

        /// <summary>
        /// Bindings made through these wrappers go to the shared binding service and are dropped by
        /// DetachBindings in OnPause, so they belong in SetupBindings, which reruns on every
        /// resume.
        /// </summary>
        protected void SetBinding<T>(System.Linq.Expressions.Expression<Func<T>> expression, Action action) =>
            _bindingService.SetBinding(expression, action);

        protected void SetOneWayBinding<T>(System.Linq.Expressions.Expression<Func<T>> sourceExpression, System.Linq.Expressions.Expression<Func<T>> targetExpression) =>
            _bindingService.SetOneWayBinding(sourceExpression, targetExpression);

        protected void SetTwoWayBinding<T>(System.Linq.Expressions.Expression<Func<T>> sourceExpression, System.Linq.Expressions.Expression<Func<T>> targetExpression) =>
            _bindingService.SetTwoWayBinding(sourceExpression, targetExpression);

        protected virtual void SetupUI() { }

        protected virtual void SetupEventHandlers() { }

        protected virtual void SetupBindings() { }

        void DetachBindings() => _bindingService.DetachBindings();

        void DetachEventHandlers() => ViewExtensions.DetachEventHandlers(this);
    }
}
