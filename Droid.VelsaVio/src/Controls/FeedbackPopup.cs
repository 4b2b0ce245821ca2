using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;

namespace Droid.VelsaVio.Controls
{
    /// <summary>
    /// A short-lived popup showing an icon and a message on a coloured panel. The hud service
    /// shows it and closes it after its timeout; both allow state loss, so they do not throw after
    /// the activity has saved its state.
    /// </summary>
    public class FeedbackPopup : DialogFragment
    {
        private readonly Color _background;
        private readonly Color _fontColor;
        private readonly Drawable _image;
        private readonly string _message;

        public FeedbackPopup(Color background, Color fontColor, Drawable image, string message)
        {
            _background = background;
            _fontColor = fontColor;
            _image = image;
            _message = message;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.FeedbackPopup, container, false);

            view.FindViewById<LinearLayout>(Resource.Id.feedbackPopupLayout).SetBackgroundColor(_background);
            view.FindViewById<ImageView>(Resource.Id.feedbackPopupImage).SetImageDrawable(_image);
            var text = view.FindViewById<TextView>(Resource.Id.feedbackPopupText);
            text.Text = _message;
            text.SetTextColor(_fontColor);

            return view;
        }

        public void ShowDialogAllowingStateLoss(FragmentManager manager, string tag)
        {
            var transaction = manager.BeginTransaction();
            transaction.Add(this, tag);
            transaction.CommitAllowingStateLoss();
        }
    }
}
