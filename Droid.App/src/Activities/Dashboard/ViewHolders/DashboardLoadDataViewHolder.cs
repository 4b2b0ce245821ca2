/*
 * Row holder that only looks up its progress bar and adds no bindings, handlers or setup of its
 * own.
 */
using Android.Views;
using Droid.VelsaVio.BaseRecyclerView;

namespace Droid.App.Activities.Dashboard.ViewHolders
{
    public class DashboardLoadDataViewHolder : BaseViewHolder
    {
        private Android.Widget.ProgressBar _progressBar;

        public DashboardLoadDataViewHolder(View view) : base(view)
        {
            _progressBar = view.FindViewById<Android.Widget.ProgressBar>(Resource.Id.dashboard_load_data_loader);
        }
    }
}
