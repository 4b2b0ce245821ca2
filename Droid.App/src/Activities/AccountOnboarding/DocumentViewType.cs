namespace Droid.App.Activities.AccountOnboarding
{
    /// <summary>
    /// The document sections of the onboarding list, as the section numbers
    /// OnboardingDocumentsVM.SaveDocument takes: 0 required, any other optional.
    /// </summary>
    public static class DocumentViewType
    {
        public const int Required = 0;
        public const int Optional = 1;
    }
}
