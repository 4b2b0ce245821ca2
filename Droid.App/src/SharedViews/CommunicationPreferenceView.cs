/*
 * A list row that inflates communication_preference_row into itself. Cheeseknife then binds the
 * description label and the email and text checkboxes to the public properties.
 */
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Android.Content;
using Android.Views;

namespace Droid.App.SharedViews
{
    public class CommunicationPreferenceView : LinearLayout
    {
        [InjectView(Resource.Id.communicationPreferenceDescriptionTextView)]
        public TextView CommunicationPreferenceDescriptionTextView { get; set; }

        [InjectView(Resource.Id.emailCommunicationPreferenceCheckBox)]
        public CheckBox EmailCheckBox { get; set; }

        [InjectView(Resource.Id.textCommunicationPreferenceCheckBox)]
        public CheckBox TextCheckBox { get; set; }

        public CommunicationPreferenceView(Context context) : base(context)
        {
            // Inflating with this as the root attaches the layout's children directly to the row;
            // the properties stay null until Inject runs.
            var view = LayoutInflater.From(context).Inflate(Resource.Layout.communication_preference_row, this);

            Cheeseknife.Inject(this, view);
        }
    }
}
