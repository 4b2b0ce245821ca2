using System;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// Sign-up of an existing customer found by name, birth date and postal code.
    /// </summary>
    public class CustomerWithoutDeviceRegistrationDto
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime DateOfBirth { get; set; }
        public string ZipPostalCode { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
    }
}
