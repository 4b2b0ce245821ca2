using System;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// A monitoring authority as offered for choice.
    /// </summary>
    public class RequestedAuthorityDto
    {
        public Guid AuthorityId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}
