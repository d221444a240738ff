/*
 * Lists the properties of a process that a condition can test, each labelled by Description.
 * Strings carry a StringComparerType of OrdinalIgnoreCase, and other typed values carry an
 * EditorType of Integer, DateTime or Boolean. It starts with the same sixteen image and
 * certificate checks as ModuleConditionType, then adds session, service, protection and package
 * checks.
 */
using System.ComponentModel;

namespace PrileRex.TDA.Configuration.ProcessSecurity
{
	/// <summary>
	/// Numbers are fixed explicitly. Values 0 to 15 line up with ModuleConditionType and 0 to 13
	/// with SEPConditionType, so a cast between these enums keeps its meaning only within those
	/// ranges.
	/// </summary>
	public enum ProcessConditionType { [Description("Image Name"),							ComponentModel.StringComparerType(System.StringComparison.OrdinalIgnoreCase)] ImageName = 0,
									   [Description("File Size"),							ComponentModel.EditorType(ComponentModel.ValueTypes.Integer)] FileSize = 1,
									   [Description("File Description"),					ComponentModel.StringComparerType(System.StringComparison.OrdinalIgnoreCase)] FileDescription = 2,
									   [Description("Last Modified"),						ComponentModel.EditorType(ComponentModel.ValueTypes.DateTime)] LastModified = 3,
									   [Description("Image on System Drive"),				ComponentModel.EditorType(ComponentModel.ValueTypes.Boolean)] ImageOnSystemDrive = 4,
									   [Description("Windows OS Binary"),					ComponentModel.EditorType(ComponentModel.ValueTypes.Boolean)] WindowsOSBinary = 5,
									   [Description("Certificate Present"),					ComponentModel.EditorType(ComponentModel.ValueTypes.Boolean)] DigitalCertificatePresent = 6,
									   [Description("Certificate Trusted"),					ComponentModel.EditorType(ComponentModel.ValueTypes.Boolean)] DigitalCertificateTrusted = 7,
									   [Description("Certificate Thumbprint"),				ComponentModel.StringComparerType(System.StringComparison.OrdinalIgnoreCase)] DigitalCertificateThumbprint = 8,
									   [Description("Certificate Thumbprint (Any)"),		ComponentModel.StringComparerType(System.StringComparison.OrdinalIgnoreCase)] DigitalCertificateThumbprintChain = 9,
									   /// <summary>
									   /// Issued To and Issued By, with their (Any) forms, have no
									   /// comparer or editor attribute, unlike the thumbprint
									   /// members above.
									   /// </summary>
									   [Description("Certificate Issued To")] DigitalCertificateIssuedTo = 10,
									   [Description("Certificate Issued To (Any)")] DigitalCertificateIssuedToChain = 11,
									   [Description("Certificate Issued By")] DigitalCertificateIssuedBy = 12,
									   [Description("Certificate Issued By (Any)")] DigitalCertificateIssuedByChain = 13,
									   [Description("Certificate Trusted (Any)"),			ComponentModel.EditorType(ComponentModel.ValueTypes.Boolean)] DigitalCertificateTrustedChain = 14,
									   [Description("Microsoft Signed Binary"),				ComponentModel.EditorType(ComponentModel.ValueTypes.Boolean)] MicrosoftSigned = 15,
									   /// <summary>
									   /// IsParentSameSession takes 16 here, which pushes
									   /// FileHashSha256 to 17, one above its place in
									   /// ModuleConditionType.
									   /// </summary>
									   [Description("Is Parent Same Session"),				ComponentModel.EditorType(ComponentModel.ValueTypes.Boolean)] IsParentSameSession = 16,
									   [Description("File Hash (sha256)")]													 FileHashSha256 = 17,
									   [Description("Is Session 0"),						ComponentModel.EditorType(ComponentModel.ValueTypes.Boolean)] IsSessionZero = 18,
									   [Description("Is Service"),							ComponentModel.EditorType(ComponentModel.ValueTypes.Boolean)] IsService = 19,
									   /// <summary>
									   /// ServiceName is 20 here but 14 in SEPConditionType, so a
									   /// shared name does not mean a shared number.
									   /// </summary>
									   [Description("Service Name"),						ComponentModel.StringComparerType(System.StringComparison.OrdinalIgnoreCase)] ServiceName = 20,
									   [Description("Secure Session Active"),				ComponentModel.EditorType(ComponentModel.ValueTypes.Boolean)] SecureSessionActive = 21,
									   [Description("Verified TDA Process"),				ComponentModel.EditorType(ComponentModel.ValueTypes.Boolean)] VerifiedTDAProcess = 22,
									   [Description("Is Protected"),						ComponentModel.EditorType(ComponentModel.ValueTypes.Boolean)] IsProtected = 23,
									   [Description("Is Trusted"),                          ComponentModel.EditorType(ComponentModel.ValueTypes.Boolean)] IsTrusted = 24,
									   [Description("Is VDA Server"),                       ComponentModel.EditorType(ComponentModel.ValueTypes.Boolean)] IsTDAVDAProcess = 25,
									   /// <summary>
									   /// AppXIdentity, at 26, is the highest value, and a member
									   /// added after it without a number would take 27.
									   /// </summary>
									   [Description("AppX Package ID"),						ComponentModel.StringComparerType(System.StringComparison.OrdinalIgnoreCase)] AppXIdentity = 26,
	}
}
