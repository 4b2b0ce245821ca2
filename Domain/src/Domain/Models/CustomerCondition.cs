/*
 * Conviction details for a customer: state, county and case number, all kept as free text.
 */
using System;

namespace Domain.Models
{
    public class CustomerCondition
    {
        public Guid CustomerId { get; set; }
        public string StateOfConviction { get; set; }
        public string CountyOfConviction { get; set; }
        public string CaseNumber { get; set; }
    }
}
