/*
 * Document row that shows a name, a status bound one-way from
 * OnboardingDocumentsCellVM.StatusLabel, and one text line for each title in the cell's document
 * list. Taps on the horizontal layout report the holder's current position to the listener the
 * adapter passes in. ToggleSelected swaps the background and text colours between the selected and
 * normal states.
 */
using System;
using System.Linq;
using Android.Views;
using Android.Widget;
using Domain.ViewModels;
using Droid.VelsaVio.BaseRecyclerView;
using Mobile.Shared.Domain.Resources;
using Droid.VelsaVio.Helpers;

namespace Droid.App.Activities.AccountOnboarding.ViewHolders
{
    public class OnboardingDocumentsViewHolder : BaseViewHolder
    {
        private View _view;
        private TextView TitleView { get; set; }
        private TextView StatusView { get; set; }
        private LinearLayout HorizontalLayout { get; set; }
        private LinearLayout Layout { get; set; }
        private LinearLayout DocumentTitles { get; set; }
        /// <summary>
        /// Must be set before the holder is set up, since SetupViewHolder and the binding both read
        /// it.
        /// </summary>
        public OnboardingDocumentsCellVM ViewModel { get; set; }

        private Action<int> ListenerEvent { get; set; }
        
        public OnboardingDocumentsViewHolder(View view, Action<int> listener) : base(view)
        {
            _view = view;
            TitleView = _view.FindViewById<TextView>(Resource.Id.title_text_view);
            StatusView = _view.FindViewById<TextView>(Resource.Id.status_text_view);
            HorizontalLayout = _view.FindViewById<LinearLayout>(Resource.Id.horizontal_layout);
            Layout = _view.FindViewById<LinearLayout>(Resource.Id.layout);
            // A vertical container for the document title labels, appended to Layout once for each
            // holder.
            DocumentTitles = new LinearLayout(_view.Context);
            DocumentTitles.Orientation = Orientation.Vertical;
            Layout.AddView(DocumentTitles);
            ListenerEvent = listener;
            HorizontalLayout.Click += ItemClickEvent;
        }
        
        protected override void SetupViewHolder()
        {
            base.SetupViewHolder();
            TitleView.Text = ViewModel.DisplayName;
            // Holders are reused, so earlier labels are removed before one label is added per
            // title; an empty list leaves the container empty.
            DocumentTitles.RemoveAllViews();
            var documentList = ViewModel.DocumentList;
            foreach (var item in documentList.Select(d => d.title))
            {
                var label = new TextView(_view.Context);
                label.Text = item;
                // -1 and -2 are MatchParent and WrapContent, giving full width and natural height.
                label.LayoutParameters = new ViewGroup.LayoutParams(-1, -2);
                DocumentTitles.AddView(label);
            }
        }

        protected override void SetupBindings()
        {
            base.SetupBindings();
            SetOneWayBinding(() => ViewModel.StatusLabel, () => StatusView.Text);
        }

        public void ToggleSelected(bool isSelected)
        {
            if (isSelected)
            {
                HorizontalLayout.Background = _view.Context.GetDrawable(Resource.Drawable.selected_cell);
                TitleView.SetTextColor(Android.Graphics.Color.White);
                StatusView.SetTextColor(Android.Graphics.Color.White);
            }
            else
            {
                HorizontalLayout.Background = _view.Context.GetDrawable(Resource.Drawable.document_cell_background);
                TitleView.SetTextColor(SharedColors.DarkGrayColor.ToDroidColor());
                StatusView.SetTextColor(SharedColors.DarkGrayColor.ToDroidColor());
            }
        }

        /// <summary>
        /// Each read builds a new handler; it is read only once, in the constructor, so a single
        /// handler is attached.
        /// </summary>
        private EventHandler ItemClickEvent
        {
            get
            {
                return new EventHandler((sender, e) =>
                {
                    // Position is read at click time, so the report follows the row the holder
                    // currently shows.
                    ListenerEvent.Invoke(Position);
                });
            }
        }
    }
}
