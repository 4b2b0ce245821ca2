/*
 * Binds the add-contaminant button in a recycler row to a callback given by whoever creates the
 * holder, so the holder itself does not decide what adding does.
 */
using System;

using Android.Views;
using Android.Widget;

using Droid.VelsaVio.BaseRecyclerView;
using Droid.VelsaVio.Helpers;


using static Android.Views.View;

namespace Droid.App.Activities.BARE.ContaminationEvents
{
    public class ContaminationEventsRecyclerAddContaminantViewHolder : BaseViewHolder
    {

        private Button _addContaminantButton { get; set; }
        private Action OnClickCallBack;
        public ContaminationEventsRecyclerAddContaminantViewHolder(View view, Action onClickCallBack) : base(view)
        {
            _addContaminantButton = view.FindViewById<Button>(Resource.Id.button_add_contaminant);
            OnClickCallBack = onClickCallBack;
        }

        protected override void SetupEventHandlers()
        {
            // The null-conditional call makes a tap do nothing when the holder was built with a
            // null callback.
            _addContaminantButton.OnClick(this, (sender, e) => { OnClickCallBack?.Invoke(); });
        }
    }
}
