/*
 * Feeds NotesVM.Data to a RecyclerView. Each row inflates cell_note into a NoteViewHolder, and
 * binding a position hands that note's view model to the holder. ItemCount reads the list live, so
 * changes to Data must be reported to the adapter.
 */
using Android.Views;
using AndroidX.RecyclerView.Widget;

using Domain.ViewModels;

using Droid.VelsaVio.BaseRecyclerView;

namespace Droid.App.Activities.Notes
{
    public class NotesRecyclerAdapter : BaseRecyclerAdapter<View>
    {
        NotesVM _viewModel;

        public NotesRecyclerAdapter(NotesVM viewModel)
        {
            _viewModel = viewModel;
        }

        public override int ItemCount => _viewModel.Data.Count;

        protected override BaseViewHolder CreateNewViewHolder(ViewGroup parent, int viewType)
        {
            var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_note, parent, false);
            // Inflated with attachToRoot false, then given full width and content height.
            itemView.LayoutParameters = new RecyclerView.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

            return new NoteViewHolder(itemView);
        }

        protected override void SetViewHolderData(BaseViewHolder holder, int position)
        {
            var note = _viewModel.Data[position];
            ((NoteViewHolder)holder).ViewModel = note;
        }
    }
}
