/*
 * Header row for the documents list: SetViewHolderData only stores the title, and SetupViewHolder
 * copies it to the text view, so a title set after setup stays hidden until the holder is set up
 * again.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Domain;
using Domain.ViewModels;
using Droid.VelsaVio.BaseRecyclerView;
using Droid.VelsaVio.Helpers;
using Mobile.Shared.Domain.Resources;

namespace Droid.App.Activities.AccountOnboarding.ViewHolders
{
    public class OnboardingDocumentsHeaderViewHolder : BaseViewHolder
    {
        private string _title;
        
        private TextView TitleView { get; set; }

        public OnboardingDocumentsHeaderViewHolder(View view) : base(view)
        {
            TitleView = view.FindViewById<TextView>(Resource.Id.title_text_view);
        }

        public void SetViewHolderData(string title)
        {
            _title = title;
        }

        protected override void SetupViewHolder()
        {
            base.SetupViewHolder();
            TitleView.Text = _title;
        }
    }
}
