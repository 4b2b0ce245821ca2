namespace Mobile.Shared.VelsaVio.Enums
{
    /// <summary>
    /// Keys naming each screen for navigation; passed to NavigateTo and GoBackTo and returned as
    /// the current page key.
    /// </summary>
    public enum ViewModelLocator
    {
        /// <summary>
        /// ROOT and UNKNOWN are listed with the screen keys, so code reading the current page key
        /// can get either value.
        /// </summary>
        ROOT,
        UNKNOWN,
        LOGIN,
        FORGOT_PASSWORD,
        CHECK_EXISTING_ACCOUNT,
        EXISTING_CUSTOMER,
        EXISTING_CUSTOMER_WITH_DEVICE,
        EXISTING_CUSTOMER_WITHOUT_DEVICE,
        NEW_USER,
        DASHBOARD,
        MAIN_ACTIVITY,
        /// <summary>
        /// Screens with the LROM prefix form one group of keys; LromEnabled in app config is a flag
        /// with the same prefix.
        /// </summary>
        LROM_CHECKIN_INSTRUCTIONS,
        LROM_CHECKIN,
        LROM_BRAC_CHECKIN_INSTRUCTIONS,
        LROM_BRAC_CHECKIN,
        COMMUNICATION_PREFERENCES,
        LANGUAGE_SETTINGS,
        PROFILE,
        PROFILE_PICTURE,
        CUSTOMER_INFO,
        NEW_ACCOUNT,
        IN_HOM_CONVICTION_SETUP,
        INTERLOCK_CONVICTION_SETUP,
        SCHEDULE_APPOINTMENT,
        REFERRAL,
        CHANGE_PASSWORD,
        CONFIRM_APPOINTMENT,
        SPLASH_SCREEN,
        LROM_CHECK_COMPLETE,
        MAKE_PAYMENT,
        ONBOARDING_DOCUMENTS,
        LROM_PERMISSIONS,
        LROM_SPLASH_SCREEN,
        VIDEO_PLAYER,
        PAYMENT_REVIEW,
        LROM_BLUETOOTH_CONNECT,
        LROM_CONVICTION_SETUP,
        /// <summary>
        /// Screens with the BARE prefix form one group of keys; BareEnabled in app config is a flag
        /// with the same prefix.
        /// </summary>
        BARE_CONVICTION_SETUP,
        BARE_DEVICE_SETUP,
        BARE_ACCOUNT_SUMMARY,
        BARE_BEER_AMOUNT,
        BARE_BEER_STRENGTH,
        BARE_COCKTAIL_STRENGTH,
        BARE_CONSUMPTION_WINDOW_SUMMARY,
        BARE_CONSUMPTION_HISTORY,
        BARE_CONSUMPTION_HISTORY_DETAILS,
        BARE_DRINK_SUMMARY,
        BARE_DRINK_TYPE,
        BARE_HARD_LIQUOR_STRENGTH,
        BARE_CONTAMINT_TYPE,
        BARE_CONTAMINANT_SUMMARY,
        BARE_CONTAMINANT_LIST,
        BARE_CUSTOMER_DETAILS,
        BARE_DEVICE_MANAGEMENT,
        BARE_WATER_EVENT_TYPE,
        BARE_WATER_EVENT_SUMMARY,
        BARE_WATER_EVENT_LIST,
        AUTO_PAY,
        PAYMENT_METHODS,
        PAYMENT_CONFIRMATION,
        NOTES,
        DOCUMENTS,
        PAYMENT_HISTORY,
        LOG_DRINK,
        CUSTOMER_DETAILS,
        PURCHASE_ORDERS,
        CHECKOUT,
        SHOPPING_CART,
        DEVICE_CHECK,
        BTM_SYNC_WIZARD,
        PROMO_CODE,
        /// <summary>
        /// Entries carry no explicit values, so inserting one shifts the number of every later
        /// entry.
        /// </summary>
        FORCE_APPLICATION_UPDATE,
    }
}
