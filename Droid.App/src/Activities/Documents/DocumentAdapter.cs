/*
 * Shows the account's received documents in a RecyclerView, one cell_document row per document.
 * The constructor copies the given documents into the adapter's own list, so items added to or
 * removed from the source later are not shown until a new adapter is made. The base adapter
 * creates holders and passes each one the document at its position, and the holder writes the
 * category, description and date into the row's three text views.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using Droid.VelsaVio.BaseRecyclerView;
using Shared.Domain.Models.Documents;

namespace Droid.App.Activities.Documents
{
    /// <summary>
    /// Lists the documents already received for the account: category, description and date.
    /// </summary>
    public class DocumentAdapter : BaseRecyclerAdapter<View>
    {
        private readonly List<CustomerAcquiredDocument> _documents;

        public DocumentAdapter(IEnumerable<CustomerAcquiredDocument> documents)
        {
            // The sequence is enumerated once, here; ItemCount and the row lookups use this list.
            _documents = documents.ToList();
        }

        public override int ItemCount => _documents.Count;

        protected override BaseViewHolder CreateNewViewHolder(ViewGroup parent, int viewType)
        {
            // attachToRoot is false, so the RecyclerView adds the row itself.
            var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_document, parent, false);
            return new DocumentViewHolder(itemView);
        }

        /// <summary>
        /// Only the Document is assigned here; the text views are filled in the holder's
        /// SetupViewHolder.
        /// </summary>
        protected override void SetViewHolderData(BaseViewHolder holder, int position)
        {
            ((DocumentViewHolder)holder).Document = _documents[position];
        }

        private class DocumentViewHolder : BaseViewHolder
        {
            private readonly TextView _typeTextView;
            private readonly TextView _descriptionTextView;
            private readonly TextView _dateTextView;

            public CustomerAcquiredDocument Document { get; set; }

            public DocumentViewHolder(View view) : base(view)
            {
                // The views are looked up once per holder and reused whenever the holder shows
                // another row.
                _typeTextView = view.FindViewById<TextView>(Resource.Id.title_text_view);
                _descriptionTextView = view.FindViewById<TextView>(Resource.Id.description_text_view);
                _dateTextView = view.FindViewById<TextView>(Resource.Id.date_text_view);
            }

            protected override void SetupViewHolder()
            {
                _typeTextView.Text = Document.DisplayCategory;
                _descriptionTextView.Text = Document.DocumentDescription;
                _dateTextView.Text = Document.DateDisplay;
            }
        }
    }
}
