/*
 * Classes of volume from DualPersona (0) to All (6), each with a Description label, with All as
 * the EditorDefault.
 */
using System.ComponentModel;

namespace PrileRex.TDA.Configuration.ProcessSecurity
{
	[ComponentModel.EditorDefault(VolumeType.All)]
	public enum VolumeType { [Description("Dual Persona")]		DualPersona,
			 [Description("Temporary Storage")] TempStorage,
			 [Description("Local System Drive")]System,
			 [Description("Local Volume")]		Local,
			 [Description("Network Location")]	Network,
			 [Description("USB Mass Storage Device")] USB,
			 [Description("All Volumes")]		All,
			 /// <summary>
			 /// Other, with value 7, follows All and is marked EditorVisible(false).
			 /// </summary>
			 [ComponentModel.EditorVisible(false)]
			 Other
	}
}
