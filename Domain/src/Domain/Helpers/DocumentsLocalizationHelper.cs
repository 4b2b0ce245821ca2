/*
 * Turns document types into localized display names along two paths: GetString maps a
 * DocumentTypes value, and GetLocalizedDisplay maps a category string that matches one of the
 * constants defined here. Both fall back to the text the caller passed, so an unmapped type or
 * category is shown as given instead of failing. The constants link category strings to resources,
 * so adding a document type needs a constant, a case in each switch and a resource entry.
 */
using Infrastructure.Enums;

namespace Domain.Helpers
{
	public static class DocumentsLocalizationHelper
	{
		/// <summary>
		/// These are const so they can serve as case labels in GetLocalizedDisplay. Each must equal
		/// the incoming category text character for character, because a string switch matches by
		/// exact, case-sensitive comparison.
		/// </summary>
		public const string VehicleDriversStatement = "Vehicle Drivers Statement";
		public const string CourtOrderDocument = "Court Order Document";
		public const string AppForIIDRestrictedDL = "App For IID Restricted DL";
		public const string VehicleServiceAffidavit = "Vehicle Service Affidavit";
		public const string InstallConsentForm = "Install Consent Form";
		public const string PBTReports = "PBT Reports";
		public const string PreInspectionForm = "Pre-Inspection Form";
		public const string SecondFormOfID = "2nd Form Of ID";
		public const string Other = "Other";
		public const string MedicalDocuments = "Medical Documents";
		public const string WADOLAdminFee = "WA DOL Admin Fee";
		public const string LeaseAgreement = "Lease Agreement";
		public const string RepairReceipt = "Repair Receipt";
		public const string LicensedDriverStatement = "Licensed Driver Statement";
		public const string CourtDocSR22 = "Court Doc - SR-22";
		public const string IIDPermit = "IID Permit";
		public const string WADOLComplianceReview = "WA DOL Compliance Review";
		public const string NewLicenseRequirement = "New License Requirement";
		public const string PreTrialLetter = "Pre-Trial Letter";
		public const string Install = "Install";
        public const string DMVLetter = "DMV Letter";
		public const string IIDMonitoringReport = "IID Monitoring Report";
		public const string CourtDocuments = "Corut Documents";
        public const string CameraAcknowledgmentForm = "Camera Acknowledgement Form";
        public const string TrainingAcknowledgment = "Training Acknowledgement";
        public const string CertificateOfInstall = "Certificate of Install";
        public const string PictureID = "Picture ID";
        public const string Removal = "Removal";

        /// <summary>
        /// Custom lexing for DocumentTypes 
        /// </summary>
        public static string GetString(this DocumentTypes doc, string category)
        {
            // The category argument is used only as the fallback; the enum value alone picks the
            // resource. UnknownType has a resource here but no matching constant, so
            // GetLocalizedDisplay has no case for it. The DMVLetters member maps to the DMVLetter
            // resource.
            switch (doc)
            {
                case DocumentTypes.LicensedDriverStatement:
                    return Resource.LicensedDriverStatement;
                case DocumentTypes.CertificateOfInstall:
                    return Resource.CertificateOfInstall; 
                case DocumentTypes.PreInspectionForm:
                    return Resource.PreInspectionForm;
                case DocumentTypes.WADOLAdminFee:
                    return Resource.WADOLAdminFee;
                case DocumentTypes.Other:
                    return Resource.Other;
                case DocumentTypes.VehicleServiceAffidavit:
                    return Resource.VehicleServiceAffidavit;
                case DocumentTypes.VehicleDriversStatement:
                    return Resource.VehicleDriversStatement;
                case DocumentTypes.Removal:
                    return Resource.Removal;
                case DocumentTypes.AppForIIDRestrictedDL:
                    return Resource.AppForIIDRestrictedDL;
                case DocumentTypes.PreTrialLetter:
                    return Resource.PreTrialLetter;
                case DocumentTypes.CourtOrderDocument:
                    return Resource.CourtOrderDocument;
				case DocumentTypes.LeaseAgreement:
                    return Resource.LeaseAgreement;
                case DocumentTypes.Install:
                    return Resource.Install;
                case DocumentTypes.InstallConsentForm:
                    return Resource.InstallConsentForm;
                case DocumentTypes.IIDPermit:
                    return Resource.IIDPermit;
                case DocumentTypes.NewLicenseRequirement:
                    return Resource.NewLicenseRequirement;
                case DocumentTypes.CourtDocSR22:
                    return Resource.CourtDocSR22;
                case DocumentTypes.WADOLComplianceReview:
                    return Resource.WADOLComplianceReview;
                case DocumentTypes.IIDMonitoringReport:
                    return Resource.IIDMonitoringReport;
                case DocumentTypes.UnknownType:
					return Resource.UnknownType;
                case DocumentTypes.PBTReports:
					return Resource.PBTReports;
                case DocumentTypes.SecondFormOfID:
					return Resource.SecondFormOfId;
                case DocumentTypes.MedicalDocuments:
					return Resource.MedicalDocuments;
                case DocumentTypes.RepairReceipt:
                    return Resource.RepairReceipt;
                case DocumentTypes.DMVLetters:
                    return Resource.DMVLetter;
                case DocumentTypes.CourtDocuments:
                    return Resource.CourtDocuments;
                case DocumentTypes.CameraAcknowledgmentForm:
                    return Resource.CameraAcknowledgmentForm;
                case DocumentTypes.TrainingAcknowledgment:
                    return Resource.TrainingAcknowledgement;
                case DocumentTypes.PictureID:
                    return Resource.PictureID;
                // Returning category means a new enum member still shows some text; if category is
                // null, the result is null.
                default:
					return category;
            }
        }

        public static string GetLocalizedDisplay(string category)
        {
            // Matching is exact: "install", or "Install " with a trailing space, does not hit
            // Install and is returned unchanged. A null category matches no case and comes back as
            // null.
            switch(category)
            {
                case LicensedDriverStatement:
                    return Resource.LicensedDriverStatement;
                case CertificateOfInstall:
                    return Resource.CertificateOfInstall; 
                case PreInspectionForm:
                    return Resource.PreInspectionForm;
                case WADOLAdminFee:
                    return Resource.WADOLAdminFee;
                case Other:
                    return Resource.Other;
                case VehicleServiceAffidavit:
                    return Resource.VehicleServiceAffidavit;
                case VehicleDriversStatement:
                    return Resource.VehicleDriversStatement;
                case Removal:
                    return Resource.Removal;
                case AppForIIDRestrictedDL:
                    return Resource.AppForIIDRestrictedDL;
                case PreTrialLetter:
                    return Resource.PreTrialLetter;
                case CourtOrderDocument:
                    return Resource.CourtOrderDocument;
				case LeaseAgreement:
                    return Resource.LeaseAgreement;
                case Install:
                    return Resource.Install;
                case InstallConsentForm:
                    return Resource.InstallConsentForm;
                case IIDPermit:
                    return Resource.IIDPermit;
                case NewLicenseRequirement:
                    return Resource.NewLicenseRequirement;
                case CourtDocSR22:
                    return Resource.CourtDocSR22;
                case WADOLComplianceReview:
                    return Resource.WADOLComplianceReview;
                case IIDMonitoringReport:
                    return Resource.IIDMonitoringReport;
                case PBTReports:
					return Resource.PBTReports;
                case SecondFormOfID:
					return Resource.SecondFormOfId;
                case MedicalDocuments:
					return Resource.MedicalDocuments;
                case RepairReceipt:
                    return Resource.RepairReceipt;
                case DMVLetter:
                    return Resource.DMVLetter;
                case CourtDocuments:
                    return Resource.CourtDocuments;
                case CameraAcknowledgmentForm:
                    return Resource.CameraAcknowledgmentForm;
                case TrainingAcknowledgment:
                    return Resource.TrainingAcknowledgement;
                case PictureID:
                    return Resource.PictureID;
                default:
					return category;
            }
        }
	}
}
