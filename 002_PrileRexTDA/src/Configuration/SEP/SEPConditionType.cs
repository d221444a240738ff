/*
 * Lists the properties a condition can test, labelled by Description, with OrdinalIgnoreCase
 * comparers on strings and Integer, DateTime or Boolean editor types on the members that have one.
 * Values 0 to 13 repeat the image and certificate checks of the other condition enums. From 14 on
 * it adds ServiceName, DisplayName, CommandLine, LogonUser and SharedService, followed by the
 * remaining shared checks.
 */
using System.ComponentModel;

namespace PrileRex.TDA.Configuration.SEP
{
	/// <summary>
	/// Explicit numbers diverge from ProcessConditionType after 13: here 14 is ServiceName, while
	/// there 14 is DigitalCertificateTrustedChain.
	/// </summary>
	public enum SEPConditionType { [Description("Image Name"),						ComponentModel.StringComparerType(System.StringComparison.OrdinalIgnoreCase)] ImageName = 0,
								   [Description("File Size"),						ComponentModel.EditorType(ComponentModel.ValueTypes.Integer)] FileSize = 1,
								   [Description("File Description"),				ComponentModel.StringComparerType(System.StringComparison.OrdinalIgnoreCase)] FileDescription = 2,
								   [Description("Last Modified"),					ComponentModel.EditorType(ComponentModel.ValueTypes.DateTime)] LastModified = 3,
								   [Description("Image on System Drive"),			ComponentModel.EditorType(ComponentModel.ValueTypes.Boolean)] ImageOnSystemDrive = 4,
								   [Description("Windows OS Binary"),				ComponentModel.EditorType(ComponentModel.ValueTypes.Boolean)] WindowsOSBinary = 5,
								   [Description("Certificate Present"),				ComponentModel.EditorType(ComponentModel.ValueTypes.Boolean)] DigitalCertificatePresent = 6,
								   [Description("Certificate Trusted"),				ComponentModel.EditorType(ComponentModel.ValueTypes.Boolean)] DigitalCertificateTrusted = 7,
								   [Description("Certificate Thumbprint"),			ComponentModel.StringComparerType(System.StringComparison.OrdinalIgnoreCase)] DigitalCertificateThumbprint = 8,
								   [Description("Certificate Thumbprint (Any)"),	ComponentModel.StringComparerType(System.StringComparison.OrdinalIgnoreCase)] DigitalCertificateThumbprintChain = 9,
								   [Description("Certificate Issued To")] DigitalCertificateIssuedTo = 10,
								   [Description("Certificate Issued To (Any)")] DigitalCertificateIssuedToChain = 11,
								   [Description("Certificate Issued By")] DigitalCertificateIssuedBy = 12,
								   [Description("Certificate Issued By (Any)")]DigitalCertificateIssuedByChain = 13,
								   [Description("Service Name"),					ComponentModel.StringComparerType(System.StringComparison.OrdinalIgnoreCase)] ServiceName = 14,
								   [Description("Display Name"),					ComponentModel.StringComparerType(System.StringComparison.OrdinalIgnoreCase)] DisplayName = 15,
								   [Description("Command Line"),					ComponentModel.StringComparerType(System.StringComparison.OrdinalIgnoreCase)] CommandLine = 16,
								   /// <summary>
								   /// LogonUser has only a Description, as do the Issued To and
								   /// Issued By members and FileHashSha256.
								   /// </summary>
								   [Description("Logon User")]				LogonUser = 17,
								   [Description("Shared Service"),					ComponentModel.EditorType(ComponentModel.ValueTypes.Boolean)] SharedService = 18,
								   /// <summary>
								   /// DigitalCertificateTrustedChain and MicrosoftSigned sit at 19
								   /// and 20 here, against 14 and 15 in ProcessConditionType and
								   /// ModuleConditionType.
								   /// </summary>
								   [Description("Certificate Trusted (Any)"),		ComponentModel.EditorType(ComponentModel.ValueTypes.Boolean)] DigitalCertificateTrustedChain = 19,
								   [Description("Microsoft Signed Binary"),			ComponentModel.EditorType(ComponentModel.ValueTypes.Boolean)] MicrosoftSigned = 20,
								   /// <summary>
								   /// FileHashSha256 is 21 here, 16 in ModuleConditionType and 17
								   /// in ProcessConditionType.
								   /// </summary>
								   [Description("File Hash (sha256)")]				FileHashSha256 = 21
	}
}
