namespace Domain.Models.BradeNex
{
    /// <summary>
    /// Card details handed to the payment SDK to be turned into a payment token (Token).
    /// </summary>
    public class TokenizeCardRequest
    {
        public string CardNumber { get; set; }
        public string CVV { get; set; }
        public string ExpMonth { get; set; }
        public string ExpYear { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string NameOnCard { get; set; }
        public string Email { get; set; }
        public Address BillingAddress { get; set; }
        public string Token { get; set; }
    }
}
