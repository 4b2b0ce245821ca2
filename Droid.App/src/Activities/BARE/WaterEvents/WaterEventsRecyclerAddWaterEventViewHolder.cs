/*
 * Holds the list row with the add-water-event button, setting its localised label once and calling
 * the callback given at construction when it is tapped.
 */
using System;
using Android.Views;
using Android.Widget;
using Droid.VelsaVio.BaseRecyclerView;
using Droid.VelsaVio.Helpers;
using Domain;

namespace Droid.App.Activities.BARE.WaterEvents
{
    public class WaterEventsRecyclerAddWaterEventViewHolder : BaseViewHolder
    {
        /// <summary>
        /// The callback may be null; the tap handler then does nothing.
        /// </summary>
        private System.Action OnClickCallBack;
        private Button _addWaterEventButton { get; set; }

        public WaterEventsRecyclerAddWaterEventViewHolder(View view, System.Action onClickCallBack) : base(view)
        {
            _addWaterEventButton = view.FindViewById<Button>(Resource.Id.waterEventsItemAddWaterEventButton);
            OnClickCallBack = onClickCallBack;
            // The label is set in the constructor because the button text never changes with the
            // row's data.
            _addWaterEventButton.Text = Domain.Resource.AddWaterEvent;
        }

        protected override void SetupEventHandlers()
        {
            _addWaterEventButton.OnClick(this, new EventHandler((sender, e) =>
            {
                OnClickCallBack?.Invoke();
            }));
        }
    }
}
