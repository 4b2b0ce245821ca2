/*
 * A payment-history row view with its view holder. The cell inflates cell_payment_history and
 * injects its date, description and amount labels. The holder casts the row view to that cell and
 * styles it from a MonetaryTransaction: payments appear as negative amounts in the error color and
 * other entries in the primary gray. SetBackgroundColor switches the row between the inactive gray
 * and white, for example to alternate row shading.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Droid.VelsaVio.BaseRecyclerView;
using Droid.VelsaVio.Helpers;
using Domain.Models;
using Mobile.Shared.Domain.Resources;

namespace Droid.App.Activities.Documents
{
    public class PaymentHistoryCell : LinearLayout
    {
        [InjectView(Resource.Id.date_text_view)]
        public TextView DateTextView { get; set; }
        [InjectView(Resource.Id.description_text_view)]
        public TextView DescriptionTextView { get; set; }
        [InjectView(Resource.Id.amount_text_view)]
        public TextView AmountTextView { get; set; }

        public PaymentHistoryCell(Context context) : base(context)
        {
            var inflater = LayoutInflater.From(context);
            var view = inflater.Inflate(Resource.Layout.cell_payment_history, this);

            Cheeseknife.Inject(this, view);
        }
    }

    public class PaymentHistoryCellViewHolder : BaseViewHolder
    {
        /// <summary>
        /// Compared without regard to case, so "Payment" and "PAYMENT" both count as payments.
        /// </summary>
        private const string PAYMENT_DESCRIPTION = "payment";

        private PaymentHistoryCell _cell { get; set; }

        public PaymentHistoryCellViewHolder(View view) : base(view)
        {
            // The holder requires the row view to be a PaymentHistoryCell; any other view fails
            // this cast.
            _cell = (PaymentHistoryCell)view;
        }

        public void SetBackgroundColor(bool withColor)
        {
            _cell.SetBackgroundColor(withColor ? Theme.GRAY_INACTIVE_TEXT_COLOR.ToDroidColor() : Color.White);
        }

        public void StyleCell(MonetaryTransaction transaction)
        {
            if(transaction.Description.ToLower() == PAYMENT_DESCRIPTION)
            {
                _cell.AmountTextView.SetTextColor(Theme.ERROR_COLOR.ToDroidColor());
                // With "#.00", an amount of 12.5 renders as -$12.50, and 0.5 renders as -$.50
                // because # prints no leading zero.
                _cell.AmountTextView.Text = $"-${transaction.Amount:#.00}";
            }
            else
            {
                _cell.AmountTextView.SetTextColor(Theme.GRAY_PRIMARY_TEXT_COLOR.ToDroidColor());
                _cell.AmountTextView.Text = $"${transaction.Amount:#.00}";
            }

            // A missing date leaves the label empty; otherwise 2024-03-05 renders as 3/5/2024.
            _cell.DateTextView.Text = transaction.Date?.ToString("M/d/yyyy");
            _cell.DateTextView.SetTextColor(Theme.GRAY_PRIMARY_TEXT_COLOR.ToDroidColor());
            
            _cell.DescriptionTextView.SetTextColor(Theme.GRAY_PRIMARY_TEXT_COLOR.ToDroidColor());
            _cell.DescriptionTextView.Text = transaction.Description;
        }
    }
}
