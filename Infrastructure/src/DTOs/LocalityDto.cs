using System;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// A place found for a postal code.
    /// </summary>
    public class LocalityDto
    {
        public Guid Id { get; set; }
        public string Label { get; set; }
    }
}
