/*
 * Holds a customer's profile: contact details, birth date, licence, next of kin, employer,
 * attorney, language, two addresses and the communication opt-out list.
 */
using System;
using System.Collections.Generic;

namespace Domain.Models
{
    public class Customer
    {
        /// <summary>
        /// Kept as a string here, while CustomerCondition and ConvictionVehicleInfo hold the
        /// customer id as a Guid.
        /// </summary>
        public string CustomerId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string EmailAddress { get; set; }
        public string CellPhone { get; set; }
        public string Phone { get; set; }
        /// <summary>
        /// Not nullable, so an unset birth date reads as DateTime.MinValue; StartOfEmployment below
        /// is nullable instead.
        /// </summary>
        public DateTime DateOfBirth { get; set; }
        public string Dl { get; set; }
        public string DlStateIssued { get; set; }
        public string NextOfKinName { get; set; }
        public string NextOfKinPhoneNumber { get; set; }
        public string EmployerName { get; set; }
        public string EmployerPhone { get; set; }
        public DateTime? StartOfEmployment { get; set; }
        public string ResidencyDuration { get; set; }
        public string AttorneyFirstName { get; set; }
        public string AttorneyLastName { get; set; }
        public string AttorneyEmail { get; set; }
        public string AttorneyPhone { get; set; }
        public string SpokenLanguage { get; set; }
        public string LanguageCode { get; set; }
        public string Company { get; set; }
        /// <summary>
        /// The physical and mailing addresses are separate objects, and either may be null.
        /// </summary>
        public Address PhysicalAddress { get; set; }
        public Address MailAddress { get; set; }
        public List<OptOutModel> CommunicationSubscription { get; set; }
    }
}
