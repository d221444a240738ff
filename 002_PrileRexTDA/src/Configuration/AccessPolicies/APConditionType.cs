using System.ComponentModel;

namespace PrileRex.TDA.Configuration.AccessPolicies
{
	/// <summary>
	/// Device checks for access policy rules. The MB values are in megabytes.
	/// </summary>
	public enum APConditionType { [Description("OS Version"),						ComponentModel.EditorType(ComponentModel.ValueTypes.Version)] OSVersionFull,
								  [Description("Genuine Windows License"),			ComponentModel.EditorType(ComponentModel.ValueTypes.Boolean)] IsGenuineWindowsLicense,
								  [Description("Total Physical Memory (MB)"),		ComponentModel.EditorType(ComponentModel.ValueTypes.Integer)] TotalPhysicalMemoryMB,
								  [Description("Boot Volume Free Space (MB)"),		ComponentModel.EditorType(ComponentModel.ValueTypes.Integer)] BootVolumeFreeSpaceMB
	}
}
