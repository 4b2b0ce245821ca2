/*
 * Holds everything RegisterNewCustomer posts, without an auth header, to sign up a new customer.
 * The physical and mailing addresses are separate AddressDto objects, and each stays null until
 * set.
 */
using System;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// Sign-up of a new customer.
    /// </summary>
    public class NewCustomerRegistrationDto
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Gender { get; set; }
        public DateTime DateOfBirth { get; set; }
        public string Phone { get; set; }
        public string CellPhone { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public AddressDto PhysicalAddress { get; set; }
        public AddressDto MailAddress { get; set; }
    }
}
