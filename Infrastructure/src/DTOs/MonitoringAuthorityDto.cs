/*
 * Carries one monitoring authority's id and name, with the same three members as
 * RequestedAuthorityDto.
 */
using System;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// A monitoring authority.
    /// </summary>
    public class MonitoringAuthorityDto
    {
        public Guid AuthorityId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}
