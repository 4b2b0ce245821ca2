/*
 * Document category codes: 0 for an unknown type, 1 to 28 in sequence, then 91 to 93 in a separate
 * block.
 */
using System;

namespace Infrastructure.Enums
{
	// Corresponds to DB Type: DocumentType
	public enum DocumentTypes
	{
		UnknownType = 0,
		VehicleDriversStatement = 1,
		CourtOrderDocument = 2,
		AppForIIDRestrictedDL = 3,
		VehicleServiceAffidavit = 4,
		InstallConsentForm = 5,
		PBTReports = 6,
		PreInspectionForm = 7,
		SecondFormOfID = 8,
		Other = 9,
		MedicalDocuments = 10,
		WADOLAdminFee = 11,
		LeaseAgreement = 12,
		RepairReceipt = 13,
		LicensedDriverStatement = 14,
		CourtDocSR22 = 15,
		IIDPermit = 16,
		WADOLComplianceReview = 17,
		Removal = 18,
		NewLicenseRequirement = 19,
		PreTrialLetter = 20,
		Install = 21,
		DMVLetters = 22, //often DOL letters
		IIDMonitoringReport = 23,
		CourtDocuments = 24,
		CameraAcknowledgmentForm = 25, //INHOM
		CertificateOfInstall = 26, //INHOM
		TrainingAcknowledgment = 27, //INHOM
		PictureID = 28,
		/// <summary>
		/// The numbering jumps from 28 to 91, so 29 to 90 name no document type.
		/// </summary>
		TamperingEvidence = 91, //LROM
		TestABCD = 92, //LROM
		ProofOfResidence = 93
	}
}
