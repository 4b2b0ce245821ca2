/*
 * Abstract base for view models, built on the MVVM Light ViewModelBase. The constructor resolves
 * nine services from the IoC container into protected fields, so the container must be configured
 * before any view model is created. Lifecycle hooks from ViewCreated through ViewDestroyed return
 * completed tasks by default; subclasses override them and may await the base version first. It
 * also offers change-checked property setting, property notification marshalled to the main
 * thread, and background error reporting to App Center.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using Unity;
using Xamarin.Essentials;
using Mobile.Shared.VelsaVio.Enums;
using System.Collections.Generic;
using System.Linq;
using Domain.Services;
using VelsaVio.Services;
using VelsaVio.Interfaces;
using Domain.Interfaces;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Mobile.Shared.Domain.ViewModels
{
    public abstract class SharedViewModelBase : GalaSoft.MvvmLight.ViewModelBase
    {
        protected ILogger _logger;
        protected IFenverexNavigationService _navigationService;
        protected IFenverexDialogService _dialogService;
        protected IFenverexHudService _hudService;
        protected SecureStorageService _secureStorageService;
        protected IFenverexPushNotificationService _fenverexNotificationService;
        protected IFenverexDeviceService _deviceService;
        protected PersistentStorageService _persistentStorageService;
        protected ITestWindowService _testWindowService;

        /// <summary>
        /// Instance settings that drop default and null values. TrackError below does not use them;
        /// it builds its own settings.
        /// </summary>
        protected readonly JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings
        {
            DefaultValueHandling = DefaultValueHandling.Ignore,
            NullValueHandling = NullValueHandling.Ignore,
        };


        public SharedViewModelBase()
        {
            InitServices();
        }

        private void InitServices()
        {
            _logger = IocContainer.GetContainer().Resolve<ILogger>();
            _navigationService = IocContainer.GetContainer().Resolve<IFenverexNavigationService>();
            _dialogService = IocContainer.GetContainer().Resolve<IFenverexDialogService>();
            _hudService = IocContainer.GetContainer().Resolve<IFenverexHudService>();
            _secureStorageService = IocContainer.GetContainer().Resolve<SecureStorageService>();
            _fenverexNotificationService = IocContainer.GetContainer().Resolve<IFenverexPushNotificationService>();
            _deviceService = IocContainer.GetContainer().Resolve<IFenverexDeviceService>();
            _persistentStorageService = IocContainer.GetContainer().Resolve<PersistentStorageService>();           
            _testWindowService = IocContainer.GetContainer().Resolve<ITestWindowService>();
        }
        /// <summary>
        /// Static Equals handles nulls, so null to null returns false and raises no event.
        /// CallerMemberName fills name with the calling property; for example, a Title setter
        /// passes "Title". It returns true only when the value actually changed.
        /// </summary>
        protected bool SetProperty<T>(ref T data, T value, [CallerMemberName] string name = "")
        {
            if (Equals(data, value))
                return false;

            data = value;
            RaisePropertyChanged(name);
            return true;
        }

        public virtual Task ViewCreated()
        {
            // Task.FromResult gives an already-completed task, so awaiting the default hook
            // finishes at once.
            return Task.FromResult(0);
        }
        public virtual Task ViewAppearing(object navParam)
        {
            return Task.FromResult(0);
        }
        public virtual Task ViewAppeared()
        {
            return Task.FromResult(0);
        }
        public virtual Task ViewDisappearing()
        {
            return Task.FromResult(0);
        }
        public virtual Task ViewDestroyed()
        {
            return Task.FromResult(0);
        }

        protected void RaisePropertyChangedOnMainThread(params string[] propertyNames)
        {
            RaisePropertyChangedOnMainThread(propertyNames.AsEnumerable());
        }
        /// <summary>
        /// BeginInvokeOnMainThread queues the loop and returns without waiting. A lazily built
        /// sequence is therefore enumerated later, on the main thread.
        /// </summary>
        protected void RaisePropertyChangedOnMainThread(IEnumerable<string> propertyNames)
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                foreach (var propertyName in propertyNames)
                {
                    RaisePropertyChanged(propertyName);
                }
            });
        }

        /// <summary>
        /// Fire-and-forget: the work runs on the thread pool and the caller returns at once. Each
        /// property is serialized to indented JSON and attached under its Name next to ex.
        /// </summary>
        protected static void TrackError(Exception ex, params (string Name, object JSONValue)[] properties)
        {
            Task.Run(() =>
            {
                try
                {
                    Dictionary<string, string> props = new Dictionary<string, string>();

                    foreach (var (Name, JSONValue) in properties)
                    {
                        // Nulls are kept and references are preserved. A serialization error is
                        // marked handled, so serialization carries on; the error is recorded under
                        // "<Name>_JsonSerializationException", and the partial JSON is still
                        // added.
                        var json = JsonConvert.SerializeObject(JSONValue, Formatting.Indented, new JsonSerializerSettings
                        {
                            NullValueHandling = NullValueHandling.Include,
                            PreserveReferencesHandling = PreserveReferencesHandling.All,
                            Error = (obj, args) =>
                            {
                                args.ErrorContext.Handled = true;
                                props.Add(Name + "_JsonSerializationException",
                                    $"\nMessage:\n{args.ErrorContext.Error.Message},\nMember:\n{args.ErrorContext.Member ?? "null"}\nPath:\n{args.ErrorContext.Path ?? "null"}\n");
                            },
                        });

                        // A repeated Name makes Add throw. That exception lands in the catch
                        // below, which reports the Add exception in place of ex.
                        props.Add(Name, json);
                    }
                    Crashes.TrackError(ex, props);
                }
                catch (Exception jsonSerializeException)
                {
                    Crashes.TrackError(jsonSerializeException);
                }
            });
        }
    }
}
