/*
 * Carries a store's Guid identifier and legal name as plain settable data, with no behaviour of
 * its own.
 */
using System;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// A store.
    /// </summary>
    public class StoreDto
    {
        public Guid Id { get; set; }
        public string NameLegal { get; set; }
    }
}
