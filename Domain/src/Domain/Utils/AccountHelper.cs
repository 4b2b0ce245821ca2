/*
 * Maps device types to the account dates each one shows, and turns an account summary into a
 * single localized status string. The status is chosen by checking flags in a fixed priority:
 * removal first, then lockout, then an expired service date, then account type, with N/A as the
 * fallback.
 */
using System.Collections.Generic;
using Domain.Models;
using Domain.Models.BARE;
using GalaSoft.MvvmLight.Command;
using Infrastructure.Enums;
using Mobile.Shared.VelsaVio.Interfaces;
using Newtonsoft.Json;

namespace Domain.Utils
{
    public class AccountHelper
    {
        /// <summary>
        /// The property is expression-bodied, so it builds a new dictionary on every read, and
        /// changes a caller makes to the returned dictionary or lists never carry over. BARE lists
        /// only install and removal dates. LROM drops install and service dates and adds a next
        /// test date. IGR, BLM and CTM share the same six dates. MVR and other types have no entry.
        /// </summary>
        public static Dictionary<DeviceType, List<AccountDateType>> DeviceDates => new Dictionary<DeviceType, List<AccountDateType>>
        {
            {
                DeviceType.BARE,
                new List<AccountDateType>
                {
                    AccountDateType.InstallDate,
                    AccountDateType.RemovalDate}
            },
            {
                DeviceType.LROM, new List<AccountDateType>
                {
                    AccountDateType.RemovalDate, AccountDateType.LockoutDate,
                    AccountDateType.NextPaymentDueDate, 
                    AccountDateType.NextTestDate, AccountDateType.ReleaseDate
                }
            },
            {
                DeviceType.IGR,
                new List<AccountDateType>
                {
                    AccountDateType.RemovalDate, AccountDateType.LockoutDate,
                    AccountDateType.InstallDate, AccountDateType.ServiceDate,
                    AccountDateType.NextPaymentDueDate, AccountDateType.ReleaseDate
                }
            },
            {
                DeviceType.BLM,
                new List<AccountDateType>
                {
                    AccountDateType.RemovalDate, AccountDateType.LockoutDate,
                    AccountDateType.InstallDate, AccountDateType.ServiceDate,
                    AccountDateType.NextPaymentDueDate, AccountDateType.ReleaseDate
                }
            },
            {
                DeviceType.CTM,
                new List<AccountDateType>
                {
                    AccountDateType.RemovalDate, AccountDateType.LockoutDate,
                    AccountDateType.InstallDate, AccountDateType.ServiceDate,
                    AccountDateType.NextPaymentDueDate, AccountDateType.ReleaseDate
                }
            }

        };

        /// <summary>
        /// supportsInstallation only matters for device-style accounts whose vehicle device is MVR.
        /// </summary>
        public static string GetStatusFromAccountSummary(AccountSummary account, bool supportsInstallation = true)
        {
            // Removal outranks every other state, so a removed account that is also in lockout
            // still reads Removed.
            if (account.Removed)
                return Resource.Removed;

            // The lockout text depends on the account's own device type: MVR gets the suspended
            // wording, and every other type gets the expired-lockout wording.
            if (account.IsInLockout)
                if (account.DeviceType == DeviceType.MVR)
                    return Resource.ServiceSuspended;
                else
                    return Resource.LockoutDateExpired;

            if (account.PastServiceDate)
                return Resource.ServiceDateExpired;

            // The else binds to the inner if, so any of these three account types returns a
            // pending-install status. The mobile variant is used only when the vehicle's device is
            // MVR and installation is not supported; otherwise the plain one is returned. This
            // check reads Vehicle.DeviceType, not the account's DeviceType used above.
            if (account.AccountType == AccountType.Device ||
                account.AccountType == AccountType.DeviceAdapter ||
                account.AccountType == AccountType.DeviceUser)

                if (
                        account.Vehicle.DeviceType == DeviceType.MVR &&
                        !supportsInstallation)
                    return Resource.PendingInstallOnMobile;
            else
                    return Resource.PendingInstall;

            // Reached only for account types outside the three above, so only view-only accounts
            // report Installed.
            if (account.AccountType == AccountType.VeiwOnly)
                return Resource.Installed;

            return Resource.NA;
        }
    }
}
