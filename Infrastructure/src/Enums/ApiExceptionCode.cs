/*
 * Error codes returned by the API, grouped by range: 0 to 4 general, 100 document upload, 200s
 * payments, 1000s phone system, 2000s client portal, 3000s reference and promo codes.
 */
namespace Infrastructure.Enums
{
	public enum ApiExceptionCode
	{
		/// <summary>
		/// Success is 0, so a code that is never set reads as success.
		/// </summary>
		Success = 0,
		Error = 1,
		BadParameters = 2,
		AuthorizationFailed = 3,
		RealmError = 4,

		/// <summary>
		/// Each group starts at a round number, which leaves room to add codes within that group.
		/// </summary>
		DocumentUploadFailure = 100,

		PaymentDeclined = 200,
		PaymentInvalid = 201,
		PaymentFailed = 202,
		AutopayQualificationFail = 203,
		AddPaymentMethodInvalidError = 204,
		DeletePaymentMethodUsedForAutoPay = 205,
		DeleteOnlyPaymentMethodForLrom = 206,
		AddPaymentMethodDuplicateError = 207,
		DuplicateTransaction = 208,
		PaymentProcessorDeclined = 209,

		PhoneSystemSessionInvalid = 1000,
		PhoneSystemCredentialsInvalid = 1001,
		PhoneSystemCredentialsNotProvisioned = 1002,
		PhoneSystemWorkstationNotSpecified = 1003,
		PhoneSystemWorkstationInvalid = 1004,
		PhoneSystemServersUnavailable = 1005,

		ClientPortalEmailUnavailable = 2000,
		ClientPortalTokenNotFound = 2001,
		ClientPortalTokenExpired = 2002,
		ClientPortalCustomerNotFound = 2003,
		ClientPortalCustomerLinkFailure = 2004,
		ClientPortalNoDefaultStore = 2005,
		ClientPortalNoVehicleProgramsFound = 2006,
		ClientPortalEmailNotVerified = 2007,
		ClientPortalUpdatePasswordFailure = 2008,
		/// <summary>
		/// 2009 is skipped, so code that walks these values must not assume they run without gaps.
		/// </summary>
		ClientPortalEmailNotFound = 2010,
		ClientPortalExistingEmailNotMatchNewEmail = 2011,
		ClientPortalVinNotFound = 2012,
		ClientPortalFailedToCreateVehicleProgram = 2013,
		ClientPortalCustomerSearchReturnedMoreThanOneCustomer = 2014,
		ClientPortalCustomerSearchReturnedNoCustomers = 2015,
		ClientPortalNewEmailEqualOldEmail = 2016,
		ClientPortalEmailMismatch = 2017,
		ClientPortalUserNotFound = 2018,
		ClientPortalUserAlreadyExists = 2019,
		ClientPortalNotAnonUser = 2020,
		ClientPortalOnboardingStatusFetchError = 2021,

		AccountHasReferenceCodeWithPromocode = 3000,
		InvalidPromoCode = 3001,		
	}
}
