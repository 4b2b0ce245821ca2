/*
 * Records which application and platform a customer signed in from, and when.
 */
using System;
using Infrastructure.Enums;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// Records one sign-in.
    /// </summary>
    public class CaptureLoginInformationDto
    {
        public Application Application { get; set; }
        public ApplicationPlatform ApplicationPlatform { get; set; }
        public Guid CustomerId { get; set; }
        /// <summary>
        /// A DateTimeOffset, so the sign-in time keeps its UTC offset.
        /// </summary>
        public DateTimeOffset LoginTime { get; set; }
    }
}
