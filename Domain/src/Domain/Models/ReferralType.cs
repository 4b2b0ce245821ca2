/*
 * A referral type with up to two display fields, each with its own flag saying whether it must be
 * filled in.
 */
namespace Domain.Models
{
    public class ReferralType
    {
        public string Id { get; set; }
        public string Type { get; set; }
        public string DisplayType { get; set; }
        public string DisplayField1 { get; set; }
        public string DisplayField2 { get; set; }
        public bool DisplayField1Required { get; set; }
        public bool DisplayField2Required { get; set; }
    }
}
