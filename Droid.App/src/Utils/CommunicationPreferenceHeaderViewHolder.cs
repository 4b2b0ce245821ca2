/*
 * Holds the preferences header row and fills its email and text column labels once, at
 * construction, from the shared localized resources.
 */
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Domain;
using Domain.ViewModels;
using Droid.App.SharedViews;
using Droid.VelsaVio.BaseRecyclerView;

namespace Droid.App.Utils
{
    public class CommunicationPreferenceHeaderViewHolder : BaseViewHolder
    {
        private CommunicationPreferencesHeaderView _view { get; set; }

        public CommunicationPreferenceHeaderViewHolder(View view) : base(view)
        {
            // The adapter only passes a CommunicationPreferencesHeaderView here; any other view
            // would make this cast throw.
            _view = (CommunicationPreferencesHeaderView)view;

            Localize();
        }

        private void Localize()
        {
            _view.EmailDescriptionTextView.Text = Domain.Resource.Email;
            _view.TextDescriptionTextView.Text = Domain.Resource.Text;
        }
    }
}
