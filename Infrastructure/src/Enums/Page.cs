namespace Infrastructure.Enums
{
    // Represents the pages stored in a session between uses/refreshes.
    // Corresponds to DB Consts.Page
    public enum Page
    {
        /// <summary>
        /// Default is 0, the page used when no page is stored.
        /// </summary>
        Default = 0,
        PaymentReview = 1,
        PaymentMethods = 2,
        AutopaySetup = 3,
        ConfirmAppointment = 4
    }
}
