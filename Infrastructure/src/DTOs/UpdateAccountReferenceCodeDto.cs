using System;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// Sets an account's reference code.
    /// </summary>
    public class UpdateAccountReferenceCodeDto
    {
        public Guid AccountId { get; set; }
        public int ReferenceId { get; set; }
    }
}
