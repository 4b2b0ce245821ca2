/*
 * A monitoring authority's id with its first and last name.
 */
using System;

namespace Domain.Models
{
    public class MonitoringAuthority
    {
        public Guid AuthorityId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}
