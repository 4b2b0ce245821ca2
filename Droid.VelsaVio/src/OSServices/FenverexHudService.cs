/*
 * Wraps progress HUDs, timed feedback popups and alert dialogs for the shared services. Every
 * public entry point first dismisses any progress HUD on the current activity. Alerts are built on
 * the main thread against the activity from Platform.WaitForActivityAsync. They are skipped, with
 * an analytics event, when that activity is finishing, destroyed or has lost its native handle.
 * The shorter ShowAlert overloads pass null for missing labels and callbacks into the full
 * overload, where a null neutral or negative label leaves that button out.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using AndroidHUD;
using Domain.Utils;
using Droid.VelsaVio.Activities;
using Droid.VelsaVio.Controls;
using Droid.VelsaVio.Helpers;
using Java.Lang;
using Microsoft.AppCenter.Analytics;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.VelsaVio.Helpers;
using Mobile.Shared.VelsaVio.Interfaces;
using Xamarin.Essentials;

namespace Droid.VelsaVio.OSServices
{
    public class FenverexHudService : FenverexBaseService, IFenverexHudService
    {
        public void Show(string message = "")
        {
            // Dismissing first keeps a single HUD on screen when Show is called repeatedly.
            Dismiss();
            AndHUD.Shared.Show(BaseActivity.CurrentActivity, message);
        }

        public void Dismiss()
        {
            AndHUD.Shared.Dismiss(BaseActivity.CurrentActivity);
        }

        /// <summary>
        /// An object counts as usable only when it is non-null and still bound to a Java peer. An
        /// activity must also not be finishing and, from API 17 where IsDestroyed exists, not
        /// destroyed.
        /// </summary>
        private static bool IsAlive(Java.Lang.Object @object)
        {
            if(@object == null)
                return false;

            if (@object.Handle == IntPtr.Zero)
                return false;

            if (@object is Activity activity)
            {
                if (activity.IsFinishing)
                    return false;

                if ((int)Build.VERSION.SdkInt >= 17)
                {
                    if (activity.IsDestroyed)
                        return false;
                }
            }

            return true;
        }

        public async Task ShowFeedbackPopup(PSColor background, PSColor fontColor, string imagePath, string message, int timeout)
        {
            try
            {
                Dismiss();
                // Resolves the image from its name and a .png suffix through the shared drawable
                // helper.
                var imageLogo = BaseActivity.CurrentActivity.Resources.GetDrawable(SharedDrawableHelpers.GetSharedDrawableResourceIdViaReflection(imagePath, ".png"));
                var popup = new FeedbackPopup(background.ToDroidColor(), fontColor.ToDroidColor(), imageLogo, message);
                // A short pause separates the HUD dismissal from showing the popup.
                await Task.Delay(50);
                // The state-loss-tolerant show and dismiss calls still work after the activity has
                // saved its state. This cast requires the current activity to be a
                // FragmentActivity; otherwise the exception is tracked below.
                popup.ShowDialogAllowingStateLoss(((AndroidX.Fragment.App.FragmentActivity)BaseActivity.CurrentActivity).SupportFragmentManager, null);

                // The popup stays for timeout milliseconds before it is dismissed; for example,
                // 3000 keeps it about three seconds. The returned task completes only after the
                // dismissal.
                await Task.Delay(timeout);
                popup.DismissAllowingStateLoss();
            }
            catch (System.Exception e)
            {
                e.LogAndTrack();
            }
          
        }

        /// <summary>
        /// Uses fixed grey colours and picks the success icon only for Success; any other severity
        /// gets the attention icon.
        /// </summary>
        public async Task ShowFeedbackPopup(string message, int timeout, IFenverexHudSeverity severity)
        {
            Dismiss();
            await ShowFeedbackPopup(SharedColors.DarkLightGrayColor, SharedColors.LightDarkGrayColor,
                severity == IFenverexHudSeverity.Success ? "ic_success" : "ic_attention", message, timeout);
        }

        public void ShowAlert(string message, string positiveLabel, string neutralLabel, string negativeLabel, Action positiveCallback, Action neutralCallback, Action negativeCallback)
        {
            ShowAlert(null, message, positiveLabel, neutralLabel, negativeLabel, positiveCallback, neutralCallback, negativeCallback);
        }

        public void ShowAlert(string title, string message, string positiveLabel, string neutralLabel, string negativeLabel, Action positiveCallback, Action neutralCallback, Action negativeCallback)
        {
            Dismiss();
            // The caller returns at once, and the dialog appears later on the main thread once an
            // activity is available.
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                var builder = await CreateAlertDialogBuilder();
                if (builder == null)
                    return;

                if (title != null)
                {
                    builder.SetTitle(title);
                }
                builder.SetMessage(message);
                // The dialog is not cancelable, so it closes only through one of its buttons.
                builder.SetCancelable(false);
                // The positive button is always added, even with a null label. Callbacks are
                // optional; a null callback just closes the dialog.
                builder.SetPositiveButton(positiveLabel, (EventHandler<DialogClickEventArgs>)((sender, e) =>
                {
                    if (positiveCallback != null)
                        positiveCallback();
                }));

                if (neutralLabel != null)
                {
                    builder.SetNeutralButton(neutralLabel, (EventHandler<DialogClickEventArgs>)((sender, e) =>
                    {
                        if (neutralCallback != null)
                            neutralCallback();
                    }));
                }

                if (negativeLabel != null)
                {
                    builder.SetNegativeButton(negativeLabel, (EventHandler<DialogClickEventArgs>)((sender, e) =>
                    {
                        if (negativeCallback != null)
                            negativeCallback();
                    }));
                }

                builder.Show();
            });
        }

        public void ShowAlert(string message, string positiveLabel, string negativeLabel, Action positiveCallback, Action negativeCallback)
        {
            Dismiss();
            ShowAlert(message, positiveLabel, null, negativeLabel, positiveCallback, null, negativeCallback);
        }

        public void ShowAlert(string message, string label, Action callback)
        {
            Dismiss();
            ShowAlert(message, label, null, null, callback, null, null);
        }

        public void ShowInputAlert(string title, string message, string placeholder, string existingBody, string positiveLabel, Action<string> positiveCallback)
        {
            Dismiss();
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                var builder = await CreateAlertDialogBuilder();
                if (builder == null)
                    return;

                if (title != null)
                {
                    builder.SetTitle(title);
                }

                if (message != null)
                {
                    builder.SetMessage(message);
                }

                builder.SetCancelable(false);

                // The field starts with existingBody, and whatever it holds at click time goes to
                // the positive callback.
                var input = new EditText(builder.Context);
                input.SetRawInputType(Android.Text.InputTypes.ClassText);
                input.Hint = placeholder;
                input.Text = existingBody;

                builder.SetView(input);

                builder.SetPositiveButton(positiveLabel, (EventHandler<DialogClickEventArgs>)((sender, e) =>
                {
                    if (positiveCallback != null)
                        positiveCallback(input.Text);
                }));

                builder.Show();
            });
        }

        private async Task<AlertDialog.Builder> CreateAlertDialogBuilder()
        {
            // Waits until Xamarin.Essentials reports a current activity, then rejects it if it is
            // no longer usable. A null result tells callers to skip the dialog.
            var activity  = await Platform.WaitForActivityAsync();

            if (!IsAlive(activity))
            {
                Analytics.TrackEvent("CreateAlertDialogBuilder",
                    new System.Collections.Generic.Dictionary<string, string>
                    {
                        { "Activity Status", "Activity is not active" }
                    });

                return null;
            }

            return new AlertDialog.Builder(activity);
        }
    }
}
