/*
 * A store reduced to its id and legal name.
 */
using System;

namespace Domain.Models
{
    public class Store
    {
        public Guid Id { get; set; }
        public string NameLegal { get; set; }
    }
}
