namespace Domain.Models
{
    /// <summary>
    /// The dates an account card can show.
    /// </summary>
    public enum AccountDateType
    {
        InstallDate,
        LockoutDate,
        NextPaymentDueDate,
        NextTestDate,
        ReleaseDate,
        RemovalDate,
        ServiceDate
    }
}
