/*
 * A locality: a Guid id with a display label.
 */
using System;

namespace Domain.Models
{
    public class Locality
    {
        public Guid Id { get; set; }
        public string Label { get; set; }
    }
}
