/*
 * Carries a referral's customer id, name parts, type id and referral id, all as strings; the empty
 * constructor leaves each of them null.
 */
namespace Shared.Domain.Models
{
    public class Referral
    {
        public string CustomerId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string ReferralTypeId { get; set; }
        public string ReferralId { get; set; }

        public Referral()
        {

        }
    }
}
