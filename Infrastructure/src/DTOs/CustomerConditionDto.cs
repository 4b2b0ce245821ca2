using System;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// Where the customer was convicted.
    /// </summary>
    public class CustomerConditionDto
    {
        public Guid CustomerId { get; set; }
        public string StateOfConviction { get; set; }
        public string CountyOfConviction { get; set; }
        public string CaseNumber { get; set; }
    }
}
