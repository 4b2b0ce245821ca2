/*
 * A header row that inflates communication_preference_header into itself and binds its email and
 * text labels with Cheeseknife.
 */
using Android.Content;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;

namespace Droid.App.SharedViews
{
    public class CommunicationPreferencesHeaderView : LinearLayout
    {
        [InjectView(Resource.Id.emailDescriptionTextView)]
        public TextView EmailDescriptionTextView { get; set; }

        [InjectView(Resource.Id.textDescriptionTextView)]
        public TextView TextDescriptionTextView { get; set; }

        public CommunicationPreferencesHeaderView(Context context) : base(context)
        {
            // The labels are filled in later by the header view holder, not here.
            var view = Android.Views.LayoutInflater.From(context).Inflate(Resource.Layout.communication_preference_header, this);

            Cheeseknife.Inject(this, view);
        }
    }
}
