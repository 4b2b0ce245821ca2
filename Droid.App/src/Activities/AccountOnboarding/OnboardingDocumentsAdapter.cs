/*
 * Feeds a RecyclerView with one flat list that holds two section headers and the document cells of
 * OnboardingDocumentsVM. Row 0 heads the required documents, which follow in order, then comes a
 * second header, then the optional documents. Position arithmetic maps each row back to a
 * document, and a click records the tapped row, clears the highlight on every document holder and
 * rebinds that row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Domain;
using Domain.ViewModels;
using Droid.App.Activities.AccountOnboarding.ViewHolders;
using Droid.VelsaVio.BaseRecyclerView;

namespace Droid.App.Activities.AccountOnboarding
{
    internal class OnboardingDocumentsAdapter : BaseRecyclerAdapter<View>
    {
        /// <summary>
        /// Header is 0 and Document is 1; these values serve as the RecyclerView view types and are
        /// cast back in CreateNewViewHolder.
        /// </summary>
        enum DocumentViewType
        {
            Header,
            Document,
        }
        public event EventHandler<int> ItemClick;

        /// <summary>
        /// Every holder this adapter creates is kept here, so a click can reset all of their
        /// highlights.
        /// </summary>
        private List<BaseViewHolder> _viewHolders = new List<BaseViewHolder>();
        /// <summary>
        /// Starts at 0, the required header's row, so no document cell begins highlighted.
        /// </summary>
        private int _selectedIndex;

        private OnboardingDocumentsVM _viewModel;
        public OnboardingDocumentsAdapter(OnboardingDocumentsVM viewModel)
        {
            _viewModel = viewModel;
        }

        /// <summary>
        /// One row per document plus the two headers; for example, 2 required and 1 optional
        /// document give 5 rows.
        /// </summary>
        public override int ItemCount => _viewModel.Documents.Count() + 2;
        /// <summary>
        /// GetHashCode of an int-backed enum returns its value, so this is 0.
        /// </summary>
        private int RequiredHeaderPosition => DocumentViewType.Header.GetHashCode();
        /// <summary>
        /// Required count plus one: with 2 required documents the rows are header 0, documents 1
        /// and 2, then this header at 3.
        /// </summary>
        private int OptionalHeaderPosition => _viewModel.Documents.Where(d => d.Required).Count() + 1;
        
        public override int GetItemViewType(int position)
        {
            if (position == RequiredHeaderPosition || position == OptionalHeaderPosition)
            {
                return DocumentViewType.Header.GetHashCode();
            }

            return DocumentViewType.Document.GetHashCode();
        }

        protected override BaseViewHolder CreateNewViewHolder(ViewGroup parent, int viewType)
        {
            var layoutParams = new RecyclerView.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            
            switch ((DocumentViewType)viewType)
            {
                case DocumentViewType.Header:
                    var layout = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_onboarding_document_section_header, parent, false);
                    layout.LayoutParameters = layoutParams;
                    var headerViewHolder = new OnboardingDocumentsHeaderViewHolder(layout);
                    _viewHolders.Add(headerViewHolder);
                    return headerViewHolder;
                case DocumentViewType.Document:
                    var documentView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_onboarding_document, parent, false);
                    documentView.LayoutParameters = layoutParams;
                    var documentsViewHolder = new OnboardingDocumentsViewHolder(documentView, OnClick);
                    _viewHolders.Add(documentsViewHolder);
                    return documentsViewHolder;
                default:
                    return null;
            }
        }
        
        protected override void SetViewHolderData(BaseViewHolder holder, int position)
        {
            if (position == RequiredHeaderPosition)
            {
                (holder as OnboardingDocumentsHeaderViewHolder).SetViewHolderData(Domain.Resource.RequiredDocuments);
                return;
            }
            else if (position == OptionalHeaderPosition)
            {
                (holder as OnboardingDocumentsHeaderViewHolder).SetViewHolderData(Domain.Resource.OptionalDocuments);
                return;
            }

            OnboardingDocumentsCellVM viewModel;
            if (position < OptionalHeaderPosition)
            {
                // Required rows start right after header 0, so row 1 maps to index 0.
                viewModel = _viewModel.Documents.Where(d => d.Required).ToArray()[position - 1];
            }
            else
            {
                // Skips the required documents and both headers: with 2 required, row 4 gives 4 -
                // (2 + 2) = 0, the first optional document.
                var index = position - (_viewModel.Documents.Count(d => d.Required) + 2);
                viewModel =  _viewModel.Documents.Where(d => !d.Required).ToArray()[index];
            }
            (holder as OnboardingDocumentsViewHolder).ViewModel = viewModel;
            holder.OnBindViewHolder();
            (holder as OnboardingDocumentsViewHolder).ToggleSelected(_selectedIndex == position);
        }

        private void OnClick(int position)
        {
            // Without a subscriber the click does nothing, and the selection does not change
            // either.
            if (ItemClick != null)
            {
                ItemClick(this, position);
                _selectedIndex = position;
                foreach (var viewHolder in _viewHolders)
                {
                    if (viewHolder.GetType() == typeof(OnboardingDocumentsViewHolder))
                    {
                        ((OnboardingDocumentsViewHolder)viewHolder).ToggleSelected(false);
                    }
                }
                // Only the tapped row is rebound; the loop above has already cleared the others,
                // and SetViewHolderData highlights this row again.
                NotifyItemChanged(position);
            }
        }
    }
}
