/*
 * Binds one consumption session entry to a list row. The constructor looks up the name, duration,
 * drink count and TAC labels and the row container once. SetupViewHolder copies the four display
 * strings from ViewModel, and SetupEventHandlers wires a tap on the container to OnClickCallback.
 * ViewModel has to be assigned before SetupViewHolder runs, since it is read there without a null
 * check.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using Domain.ViewModels.BARE.ConsumptionHistory;
using Droid.VelsaVio.BaseRecyclerView;
using Droid.VelsaVio.Helpers;

namespace Droid.App.Activities.BARE.ConsumptionHistory
{
    public class ConsumptionHistoryRecyclerViewHolder : BaseViewHolder
    {
        private TextView _nameTextView { set; get; }
        private TextView _drinksCountTextView { set; get; }
        private TextView _tacTextView { set; get; }
        private TextView _durationTextView { set; get; }
        private LinearLayout _container { set; get; }
        public ConsumptionHistoryEntryVM ViewModel { set; get; }
        /// <summary>
        /// Optional: a tap with no callback assigned does nothing, and the callback receives
        /// whatever ViewModel holds at the moment of the tap.
        /// </summary>
        public Action<ConsumptionHistoryEntryVM> OnClickCallback;

        public ConsumptionHistoryRecyclerViewHolder(View view) : base(view)
        {
            _nameTextView = view.FindViewById<TextView>(Resource.Id.consumptionSessionName);
            _durationTextView = view.FindViewById<TextView>(Resource.Id.consumptionSessionDuration);
            _drinksCountTextView = view.FindViewById<TextView>(Resource.Id.consumptionSessionDrinkCount);
            _tacTextView = view.FindViewById<TextView>(Resource.Id.consumptionSessionTacLevel);
            _container = view.FindViewById<LinearLayout>(Resource.Id.itemContainer);
        }

        protected override void SetupViewHolder()
        {
            base.SetupViewHolder();

            _nameTextView.Text = ViewModel.SessionName;
            _durationTextView.Text = ViewModel.SessionDurationShortFormat;
            _drinksCountTextView.Text = ViewModel.HowManyDrinks;
            _tacTextView.Text = ViewModel.TAC;
        }

        protected override void SetupEventHandlers()
        {
            base.SetupEventHandlers();

            _container.OnClick(this, (s, e) =>
            {
                OnClickCallback?.Invoke(ViewModel);
            });
        }
    }
}
