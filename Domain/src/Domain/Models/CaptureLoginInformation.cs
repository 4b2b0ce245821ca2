/*
 * Records one login: the application and platform, the customer's Guid, and the login moment with
 * its offset.
 */
using Infrastructure.Enums;
using System;

namespace Domain.Models
{
    public class CaptureLoginInformation
    {
        public Application Application { get; set; }
        public ApplicationPlatform ApplicationPlatform { get; set; }
        public Guid CustomerId { get; set; }
        public DateTimeOffset LoginTime { get; set; }
    }
}
