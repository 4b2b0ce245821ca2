/*
 * Carries one account's payment, lockout, installation and service state together with its event
 * counts. Every date field is nullable and can arrive empty.
 */
using System;
using Infrastructure.Enums;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// One account of a customer as the dashboard shows it; the vehicle is sent flat (Year, Make, Model).
    /// </summary>
    public class AccountSummaryDto
    {
        public Guid AccountId { get; set; }
        public string AccountName { get; set; }
        public AccountType AccountType { get; set; }
        public DeviceType DeviceType { get; set; }
        public string ReferenceCode { get; set; }
        public bool Active { get; set; }
        public bool Installed { get; set; }
        public bool Removed { get; set; }
        public bool CanMakePayment { get; set; }
        public bool OnAutopay { get; set; }
        public bool AutoPayEligible { get; set; }
        public bool HasUnpaidBalance { get; set; }
        public decimal AccountBalance { get; set; }
        public DateTime? NextPaymentDueDate { get; set; }
        /// <summary>
        /// LockoutDate and IsInLockout arrive as separate values, and nothing here derives one from
        /// the other.
        /// </summary>
        public DateTime? LockoutDate { get; set; }
        public DateTime? PaidLockoutDate { get; set; }
        public int? PaidLockoutGracePeriodDays { get; set; }
        public DateTime? InstallDate { get; set; }
        public DateTime? RemovalDate { get; set; }
        public DateTime? ReleaseDate { get; set; }
        public DateTime? NextPhysicalServiceDate { get; set; }
        public DateTime? LastConnectionDate { get; set; }
        public bool IsInLockout { get; set; }
        public bool IsInPaidLockout { get; set; }
        public bool PastServiceDate { get; set; }
        public bool IsInConsumptionWindow { get; set; }
        public bool HasBluetoothModule { get; set; }
        /// <summary>
        /// Nullable, so an account can arrive with no odometer reading.
        /// </summary>
        public int? Odometer { get; set; }
        public bool ShowEventSummary { get; set; }
        public bool HideCompleteProfileButton { get; set; }
        /// <summary>
        /// Year is a string, like Make and Model, not a number.
        /// </summary>
        public string Year { get; set; }
        public string Make { get; set; }
        public string Model { get; set; }
        /// <summary>
        /// The event counts stay grouped in an EventSummaryDto instead of being flattened like the
        /// vehicle.
        /// </summary>
        public EventSummaryDto AccountEvents { get; set; }
    }
}
