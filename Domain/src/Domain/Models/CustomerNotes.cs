/*
 * Wraps a list of customer notes; the list may be null.
 */
using System.Collections.Generic;

namespace Domain.Models
{
    public class CustomerNotes
    {
        public List<CustomerNote> Notes { get; set; }
    }
}
