/*
 * Holds the customer's name, profile picture and one summary per account.
 */
using System.Collections.Generic;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// The signed-in customer's dashboard.
    /// </summary>
    public class DashboardDto
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// ProfileImage is raw bytes, unlike the base64 string in CustomerReferenceImageDto.
        /// </summary>
        public byte[] ProfileImage { get; set; }
        public List<AccountSummaryDto> AccountSummaries { get; set; }
    }
}
