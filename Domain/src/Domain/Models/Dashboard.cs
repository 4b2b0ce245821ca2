/*
 * Dashboard data: the user's name, profile image bytes and one summary for each account.
 */
using System.Collections.Generic;

namespace Domain.Models
{
    public class Dashboard
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public byte[] ProfileImage { get; set; }
        public List<AccountSummary> AccountSummaries { get; set; }
    }
}
