namespace Infrastructure.DTOs
{
    /// <summary>
    /// Onboarding steps of one account; VehicleProgramid names the account when the steps are saved.
    /// </summary>
    public class AccountOnboardingStatusDto
    {
        public string VehicleProgramid { get; set; }
        public bool DocumentsUploadComplete { get; set; }
        public bool VideoViewingComplete { get; set; }
        public bool ScheduleAppointmentComplete { get; set; }
        public bool HasInstalled { get; set; }
        public bool CustomerDetailsComplete { get; set; }
        public bool UnitAssociationComplete { get; set; }
    }
}
