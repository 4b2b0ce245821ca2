/*
 * Every id here is a string. That includes ReferralTypeId, which shares its type with
 * ReferralTypeDto.Id. SetReferral posts this object and GetReferral returns it.
 */
namespace Infrastructure.DTOs
{
    /// <summary>
    /// Who referred the customer.
    /// </summary>
    public class ReferralDto
    {
        public string CustomerId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string ReferralTypeId { get; set; }
        public string ReferralId { get; set; }
    }
}
