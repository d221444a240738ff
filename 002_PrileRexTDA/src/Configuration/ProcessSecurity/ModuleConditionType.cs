/*
 * Lists the properties of a module image that a condition can test, each labelled by Description.
 * String-valued members carry a StringComparerType of OrdinalIgnoreCase, and number, date and
 * yes/no members carry an EditorType of Integer, DateTime or Boolean.
 */
using System.ComponentModel;

namespace PrileRex.TDA.Configuration.ProcessSecurity
{
	/// <summary>
	/// Values are set explicitly, so reordering the lines keeps each number. Values 0 to 15 match
	/// ProcessConditionType and 0 to 13 match SEPConditionType, but FileHashSha256 is 16 here and
	/// 17 there, so converting between these enums by integer holds only within those ranges.
	/// </summary>
	public enum ModuleConditionType	{	[Description("Image Name"),							ComponentModel.StringComparerType(System.StringComparison.OrdinalIgnoreCase)] ImageName = 0,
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
										/// The Issued To and Issued By members carry neither
										/// StringComparerType nor EditorType, and FileHashSha256
										/// likewise has only a Description.
										/// </summary>
										[Description("Certificate Issued To")]															  DigitalCertificateIssuedTo = 10,
										[Description("Certificate Issued To (Any)")]														  DigitalCertificateIssuedToChain = 11,
										[Description("Certificate Issued By")]															  DigitalCertificateIssuedBy = 12,
										[Description("Certificate Issued By (Any)")]														  DigitalCertificateIssuedByChain = 13,
										[Description("Certificate Trusted (Any)"),			ComponentModel.EditorType(ComponentModel.ValueTypes.Boolean)] DigitalCertificateTrustedChain = 14,
										[Description("Microsoft Signed Binary"),				ComponentModel.EditorType(ComponentModel.ValueTypes.Boolean)] MicrosoftSigned = 15,
										[Description("File Hash (sha256)")]														 FileHashSha256 = 16,
	}
}
