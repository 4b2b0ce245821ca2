/*
 * Maps page keys to activity types and navigates between them with intents from the current
 * activity. Configure fills the key map, and NavigateTo and GoBackTo look the key up and start the
 * matching activity. A navigation parameter is held in memory under a fresh GUID whose string
 * travels in the intent; the target reads it back with GetParameter or GetAndRemoveParameter. A
 * root screen key starts a fresh task and finishes the caller; any other key is recorded as
 * NextPageKey on the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Domain.Utils;
using Droid.VelsaVio.Activities;
using Microsoft.AppCenter.Analytics;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Interfaces;
using Xamarin.Essentials;
using ActivityFlags = Android.Content.ActivityFlags;
using Exception = Java.Lang.Exception;

namespace Droid.VelsaVio.OSServices
{
    public class FenverexNavigationService : IFenverexNavigationService
    {
        public const string ParameterKeyName = "ParameterKey";

        /// <summary>
        /// The key-to-activity map filled by Configure, which also serves as the lock for
        /// navigation and page lookup.
        /// </summary>
        private readonly Dictionary<ViewModelLocator, Type> _pagesByKey;
        /// <summary>
        /// Entries stay here until GetAndRemoveParameter takes them; a parameter read only with
        /// GetParameter remains stored.
        /// </summary>
        private readonly Dictionary<string, object> _parametersByKey;
        /// <summary>
        /// Navigating to one of these pages replaces the whole back stack instead of pushing onto
        /// it.
        /// </summary>
        private List<ViewModelLocator> _rootScreens;

        public FenverexNavigationService()
        {
            _pagesByKey = new Dictionary<ViewModelLocator, Type>();
            _parametersByKey = new Dictionary<string, object>();
            _rootScreens = new List<ViewModelLocator>
            {
                ViewModelLocator.Login,
                ViewModelLocator.Home,
                ViewModelLocator.Dashboard,
                ViewModelLocator.Welcome,
                ViewModelLocator.Tutorial,
                ViewModelLocator.Splash,
                ViewModelLocator.CreateAccount,
                ViewModelLocator.MainMenu,
                ViewModelLocator.Terms,
                ViewModelLocator.Update
            };
        }

        [Obsolete("Use CurrentPageKeyAsync() instead")]
        public ViewModelLocator CurrentPageKey
        {
            get
            {
                lock (_pagesByKey)
                {
                        // A screen opened by key answers that key; one opened otherwise is found by its type.
                        if (BaseActivity.CurrentActivity?.ActivityKey is ViewModelLocator key) return key;
                        try
                        {
                            // Takes the first configured key whose type equals the current
                            // activity's type, so if several keys share a type, dictionary order
                            // decides. First throws when nothing matches or there is no current
                            // activity, and the catch turns that into None.
                            var item = _pagesByKey.First(i => i.Value == BaseActivity.CurrentActivity.GetType());
                            return item.Key;
                        }
                        catch (System.Exception e)
                        {
                            return ViewModelLocator.None;
                        }
                }
            }
        }

       
       

        public async Task<ViewModelLocator> CurrentPageKeyAsync()
        {
            // Reads the key on the main thread, since it inspects the current activity.
            return  await MainThread.InvokeOnMainThreadAsync(() =>
            {
                return CurrentPageKey;
            });
        }

        public void GoBack()
        {
                BaseActivity.CurrentActivity.GoBack();
        }

        public void GoBackTo(ViewModelLocator pageKey, bool animate)
        {
            if (BaseActivity.CurrentActivity == null)
            {
                throw new InvalidOperationException("No CurrentActivity found");
            }

            lock (_pagesByKey)
            {
                if (!_pagesByKey.ContainsKey(pageKey))
                {
                    throw new ArgumentException(string.Format("No such page: {0}. Did you forget to call NavigationService.Configure?", pageKey.ToString()), "pageKey");
                }

                // ClearTop unwinds the task to an existing instance of the target, finishing every
                // activity above it, rather than adding to the stack.
                var intent = new Intent(BaseActivity.CurrentActivity, _pagesByKey[pageKey]);
                intent.AddFlags(ActivityFlags.ClearTop);
                BaseActivity.CurrentActivity.StartActivity(intent);
                BaseActivity.CurrentActivity.NextPageKey = pageKey;
            }
        }

        public async void NavigateTo(ViewModelLocator pageKey)
        {
            // Delegates without awaiting; exceptions from the async void overload are raised on
            // the captured context and never reach the caller.
            NavigateTo(pageKey, null);
        }

        public async void NavigateTo(ViewModelLocator pageKey, object parameter)
        {
            // Waits for Xamarin.Essentials to report a current activity instead of relying on
            // BaseActivity.CurrentActivity being set.
            var activity = await Platform.WaitForActivityAsync();

            if (activity == null)
            {
                throw new InvalidOperationException("No CurrentActivity found");
            }
            lock (_pagesByKey)
            {
                if (!_pagesByKey.ContainsKey(pageKey))
                {
                    throw new ArgumentException(
                        $"No such page: {pageKey}. Did you forget to call NavigationService.Configure?", "pageKey");
                }

                var intent = new Intent(activity, _pagesByKey[pageKey]);
    
                if (parameter != null)
                {
                    lock (_parametersByKey)
                    {
                        // A fresh GUID per call keeps the parameters of separate navigations
                        // apart. Only the string key goes into the intent, while the object stays
                        // in this in-memory dictionary.
                        var paramKey = Guid.NewGuid().ToString();
                        _parametersByKey.Add(paramKey, parameter);
                        intent.PutExtra(ParameterKeyName, paramKey);
                    }
                }

                var isRootScreen = _rootScreens.Contains(pageKey);

                if (isRootScreen)
                {
                    // NewTask together with ClearTask starts the target in a fresh task after
                    // clearing the existing one, so Back cannot return to earlier screens.
                    intent.AddFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask | ActivityFlags.ClearTask);
                }

                // The waited-for activity must be a BaseActivity, because the cast result is used
                // without a null check.
                var currentClient = (activity as BaseActivity);
                currentClient.StartActivity(intent);

                // Root screens also finish the caller. Other pages leave it on the stack and
                // record the target as its NextPageKey.
                if (isRootScreen)
                {
                    currentClient.Finish();
                }
                else
                {
                    currentClient.NextPageKey = pageKey;
                }
                Analytics.TrackEvent("Navigation",
                    new System.Collections.Generic.Dictionary<string, string>
                    {
                          { "Screen", _pagesByKey[pageKey].Name }
                    });

            }
        }

        public void Configure(ViewModelLocator key, Type activityType)
        {
            lock (_pagesByKey)
            {
                if (_pagesByKey.ContainsKey(key))
                {
                    _pagesByKey[key] = activityType;
                }
                else
                {
                    _pagesByKey.Add(key, activityType);
                }
            }
        }

        /// <summary>
        /// Consumes the parameter; a missing extra, or a key that was already taken or never
        /// stored, yields null.
        /// </summary>
        public object GetAndRemoveParameter(Intent intent)
        {
            if (intent == null)
            {
                throw new ArgumentNullException("intent", "This method must be called with a valid Activity intent");
            }

            var paramKey = intent.GetStringExtra(ParameterKeyName);
            if (string.IsNullOrEmpty(paramKey))
            {
                return null;
            }

            lock (_parametersByKey)
            {
                if (_parametersByKey.ContainsKey(paramKey))
                {
                    var param = _parametersByKey[paramKey];
                    _parametersByKey.Remove(paramKey);
                    return param;
                }

                return null;
            }
        }

        public object GetParameter(Intent intent)
        {
            if (intent == null)
            {
                throw new ArgumentNullException("intent", "This method must be called with a valid Activity intent");
            }

            var paramKey = intent.GetStringExtra(ParameterKeyName);
            if (string.IsNullOrEmpty(paramKey))
            {
                return null;
            }

            lock (_parametersByKey)
            {
                if (_parametersByKey.ContainsKey(paramKey))
                {
                    return _parametersByKey[paramKey];
                }

                return null;
            }
        }


        /// <summary>
        /// This is an unboxing cast: a null result with a value-type T throws, and a mismatched
        /// type throws InvalidCastException.
        /// </summary>
        public T GetAndRemoveParameter<T>(Intent intent)
        {
            return (T)GetAndRemoveParameter(intent);
        }
        
        public void CloseApp()
        {
            // Moves to the launcher home screen without finishing the app's activities.
            Intent intent = new Intent(Intent.ActionMain);
            intent.AddCategory(Intent.CategoryHome);
            intent.SetFlags(ActivityFlags.ClearTop);

            BaseActivity.CurrentActivity.StartActivity(intent);
        }
    }
}
