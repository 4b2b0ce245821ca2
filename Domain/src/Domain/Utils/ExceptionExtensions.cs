/*
 * Sorts exceptions into kinds and reports handled ones. LogAndTrack is the entry point: it ignores
 * anything IsNetworkError accepts and, for the rest, adds a device context entry and an incident
 * id. It then sends the exception to App Center Crashes, wrapped as a KnownIssueException if
 * WrapAsKnownIssue matches, or as is unless it is a listed business exception. Last, it writes the
 * exception to the resolved ILogger. The incident id is stored in the exception's Data under
 * incidentIdKey, so later reads of that exception see the same id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Domain.Models.Exceptions;
using Microsoft.AppCenter.Crashes;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Interfaces;
using Mobile.Shared.VelsaVio.IoC;
using Newtonsoft.Json;
using VelsaVio.Interfaces;
using Realms.Exceptions;
using Unity;

namespace Domain.Utils
{
    public static class ExceptionExtensions
    {
        public const string incidentIdKey = "incident_id";

        /// <summary>
        /// These are matched by exact runtime type, not by inheritance; that is why
        /// TaskCanceledException is listed next to OperationCanceledException.
        /// </summary>
        private static List<Type> KnownIssues = new List<Type>()
        {
            typeof(Realms.Exceptions.RealmFileAccessErrorException),
            typeof(HttpRequestException),
            typeof(OperationCanceledException),
            typeof(WebException),
            typeof(TaskCanceledException)
        };

        /// <summary>
        /// Also matched by exact type; these are still logged but are not sent to Crashes.
        /// </summary>
        private static List<Type> InvalidInputOrBusinessExceptions = new List<Type>()
        {
            typeof(BadParametersException),
            typeof(CustomerSearchReturnedNoCustomersException),
            typeof(CustomerSearchReturnedMoreThanOneCustomerException),
            typeof(NoDocTypesException),
            typeof(RegistrationCustomerLinkException),
            typeof(RegistrationEmailUnavailableException),
            typeof(RegistrationExistingEmailMatchException),
        };

        /// <summary>
        /// For a listed type, HttpRequestException and WebException count as known only when the
        /// message contains one of the phrases below, compared case-insensitively; every other
        /// listed type always counts.
        /// </summary>
        private static bool WrapAsKnownIssue(this Exception ex)
        {
            if (!KnownIssues.Contains(ex.GetType()))
            {
                return false;
            }

            if (ex.GetType() == typeof(HttpRequestException))
            {
                if (ex.Message.Contains("Unable to resolve host", StringComparison.OrdinalIgnoreCase) ||
                    ex.Message.Contains("Failed to connect", StringComparison.OrdinalIgnoreCase) ||
                    ex.Message.Contains("Connection closed by peer", StringComparison.OrdinalIgnoreCase) ||
                    ex.Message.Contains("Connection reset by peer", StringComparison.OrdinalIgnoreCase) ||
                    ex.Message.Contains("Connection timed out", StringComparison.OrdinalIgnoreCase) ||
                    ex.Message.Contains("Unexpected end of stream on connection", StringComparison.OrdinalIgnoreCase) ||
                    ex.Message.Contains("SSL handshake aborted", StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }

                return false;
            }

            if (ex.GetType() == typeof(WebException))
            {
                if (ex.Message.Contains("The request timed out", StringComparison.OrdinalIgnoreCase) ||
                    ex.Message.Contains("An SSL error has occurred", StringComparison.OrdinalIgnoreCase) ||
                    ex.Message.Contains("A server with the specified hostname could not be found", StringComparison.OrdinalIgnoreCase) ||
                    ex.Message.Contains("The network connection was lost", StringComparison.OrdinalIgnoreCase) ||
                    ex.Message.Contains("The Internet connection appears to be offline", StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Exact type match, so a subclass of a listed exception does not count.
        /// </summary>
        private static bool IsInvalidInputOrBusinessException(this Exception ex)
        {
            return InvalidInputOrBusinessExceptions.Contains(ex.GetType());
        }

        /// <summary>
        /// True for everything IsNetworkError rejects; network-type failures are treated as outside
        /// the app's control.
        /// </summary>
        public static bool IsOurFault(this Exception ex)
        {
            if (IsNetworkError(ex))
            {
                return false;
            }

            return true;
        }

        public static void LogAndTrack(this Exception ex, Dictionary<string, string> args = null)
        {
            if (ex.IsOurFault())
            {
                var logger = IocContainer.GetContainer().Resolve<ILogger>();
                var deviceInfo = IocContainer.GetContainer().Resolve<IFenverexDeviceService>();
                // When the caller passes a dictionary, that same dictionary is changed by the Add
                // below.
                if (args == null)
                {
                    args = new Dictionary<string, string>();
                }

                // Dictionary.Add throws ArgumentException if the caller's args already has a
                // "Context" key.
                args.Add("Context", deviceInfo.GetNameOfCurrentContext());

                // The id is added before tracking and logging, so it is already on the exception
                // when it is reported.
                ex.AddIncidentId();

                if (ex.WrapAsKnownIssue())
                {
                    Crashes.TrackError(new Exceptions.KnownIssueException($"Encountered a known issue of type {ex.GetType()}", ex), args);
                }
                else if (!ex.IsInvalidInputOrBusinessException())
                {
                    Crashes.TrackError(ex, args);
                }

                // Runs for known issues, business exceptions and other faults alike; only network
                // errors skip it.
                logger.Log(ex, LogType.Handled);
            }
        }

        public static void AddIncidentId(this Exception ex)
        {
            // An id already present is kept, so repeated calls leave the first id unchanged.
            if (ex.Data[incidentIdKey] != null)
            {
                return;
            }

            if (!ex.IsOurFault())
            {
                return;
            }

            var builder = new System.Text.StringBuilder();
            // Seeded from a new Guid's hash, so instances made in quick succession do not share a
            // time-based seed.
            var random = new Random(Guid.NewGuid().GetHashCode());

            const string alphaNumericCharSet = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
            for (int i = 0; i < 6; i++)
            {
                // NextDouble is below 1, so the floor of 32 times it lies between 0 and 31, always
                // a valid index.
                int charIndex = Convert.ToInt32(Math.Floor(alphaNumericCharSet.Length * random.NextDouble()));
                char result = alphaNumericCharSet[charIndex];

                builder.Append(result);
            }

            // Six characters are split into groups of three; for example "AB3K9Z" is stored as
            // "AB3-K9Z".
            ex.Data[incidentIdKey] = builder.ToString(0, 3) + "-" + builder.ToString(3, 3);
        }

        public static bool IsNetworkError(this Exception ex)
        {
            // The is checks also match subclasses, unlike the exact-type lists above; JSON reader
            // and serialization failures count as network errors here too.
            if (ex is WebException || ex is HttpRequestException || ex is JsonReaderException ||
                ex is JsonSerializationException)
            {
                return true;
            }

            // A cancellation counts as a network error only when its stack trace passes through
            // the ModernHttpClient handler's SendAsync.
            if (ex is TaskCanceledException && ex.StackTrace.Contains("ModernHttpClient.NativeMessageHandler.SendAsync", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            // TaskCanceledException derives from OperationCanceledException, so this check covers
            // both types as well.
            if (ex is OperationCanceledException && ex.StackTrace.Contains("ModernHttpClient.NativeMessageHandler.SendAsync", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            if (ex is InvalidOperationException)
            {
                // These message fragments are compared case-insensitively; any other
                // InvalidOperationException falls through to false.
                if (ex.Message.Contains("ApiError", StringComparison.OrdinalIgnoreCase) ||
                    ex.Message.Contains("can't get data from service response with status Failure", StringComparison.OrdinalIgnoreCase) ||
                    ex.Message.Contains("NetworkError", StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
