/*
 * Shows and dismisses dialog fragments chosen by a dialog key. Configure maps each key to a
 * fragment type. OpenDialog creates that type, gives it a view model, shows it on the current
 * activity and records it in an open list, which CloseDialog and IsDialogVisible search by runtime
 * type. The list is pruned lazily: a recorded dialog that is no longer visible is dropped when its
 * key is checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Domain.Utils;
using Droid.VelsaVio.Activities;
using Droid.VelsaVio.Fragments;
using Microsoft.AppCenter.Crashes;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.ViewModels;
using Unity;
using Xamarin.Essentials;
using FragmentManager = Android.App.FragmentManager;

namespace Droid.VelsaVio.OSServices
{
    public class FenverexDialogService : IFenverexDialogService
    {
        private readonly Dictionary<DialogType, Type> _dialogsByKey = new Dictionary<DialogType, Type>();
        public FenverexDialogService()
        {
        }

        private IList<DialogFragmentBase> _openDialogs { get; set; } = new List<DialogFragmentBase>();
        private IFenverexHudService _hudService => Mobile.Shared.VelsaVio.IoC.IocContainer.GetContainer().Resolve<IFenverexHudService>();
        private IFenverexNavigationService _navigationService => Mobile.Shared.VelsaVio.IoC.IocContainer.GetContainer().Resolve<IFenverexNavigationService>();

        public void OpenDialog(DialogType key, IDialogViewModelBase dialogViewModelBase)
        {
            // Returning early stops a second request for a key that is still showing from stacking
            // a duplicate.
            if (IsDialogVisible(key)) return;

            // Fragments are shown only while the activity is started or resumed; in any other
            // state the request is silently dropped.
            if (BaseActivity.CurrentActivity.Lifecycle.CurrentState == AndroidX.Lifecycle.Lifecycle.State .Started || BaseActivity.CurrentActivity.Lifecycle.CurrentState == AndroidX.Lifecycle.Lifecycle.State.Resumed)
            {
                try
                {
                    // An unconfigured key or a null type throws here, and the catch below tracks
                    // it.
                    var dialog = (DialogFragmentBase)Activator.CreateInstance(_dialogsByKey[key]);
                    dialog.SetViewModel((Mobile.Shared.Domain.ViewModels.DialogViewModelBase)dialogViewModelBase);
                    dialog.Show(BaseActivity.CurrentActivity.FragmentManager, key.ToString());
                    _openDialogs.Add(dialog);
                }
                catch (Exception e)
                {
                    e.LogAndTrack();
                }
            
            }
        }

        public void CloseDialog(DialogType key)
        {
            if (!IsDialogVisible(key)) return;
            // The visibility check just above confirmed a visible match, so dialog is non-null
            // here.
            var dialog = _openDialogs.SingleOrDefault(d => d.GetType() == _dialogsByKey[key]);
            dialog.Dismiss();
            _openDialogs.Remove(dialog);
        }

        public bool IsDialogVisible(DialogType key)
        {
            // Throws for a key never configured. A matching dialog that is no longer visible is
            // removed, so the list keeps only live dialogs.
            var dialog = _openDialogs.SingleOrDefault(d => d.GetType() == _dialogsByKey[key]);
            if (dialog == null) return false;

            if (dialog.IsVisible) return true;
            _openDialogs.Remove(dialog);
            return false;
        }

        public void Configure(DialogType key, Type dialogType = null)
        {
            lock (_dialogsByKey)
            {
                if (_dialogsByKey.ContainsKey(key))
                {
                    _dialogsByKey[key] = dialogType;
                }
                else
                {
                    _dialogsByKey.Add(key, dialogType);
                }
            }
        }
    }
}
