using System;
using System.ComponentModel;
using PrileRex.TDA.ComponentModel;

namespace PrileRex.TDA.Configuration.ProcessSecurity
{
	/// <summary>
	/// Process rights for object rules, with the Win32 PROCESS_* values, stored as uint like
	/// AOPThreadAccessRights. The editor starts from None.
	/// </summary>
	[Flags]
	[EditorDefault(AOPProcessAccessRights.None)]
	public enum AOPProcessAccessRights : uint
	{
		[EditorVisible(false)]
		None					= 0,

		[Description("Terminate")]
		Terminate				= 0x0001,
		[Description("Read Memory")]
		VmRead					= 0x0010,
		[Description("Write Memory")]
		VmWrite					= 0x0020,
		[Description("Duplicate Handle")]
		DupHandle				= 0x0040,
		[Description("Query Information")]
		QueryInformation		= 0x0400,
		[Description("Query Limited Information")]
		QueryLimitedInformation = 0x1000,
		[Description("Set Limited Information")]
		SetLimitedInformation	= 0x2000,

		[Description("Synchronize")]
		Synchronize				= 0x00100000,

		/// <summary>
		/// Hidden composite: every specific process right (0x0001–0x2000) plus Synchronize,
		/// 0x3FFF | 0x00100000 = 0x00103FFF.
		/// </summary>
		[Description("Full Access")]
		[EditorVisible(false)]
		FullAccess				= 0x3FFF | Synchronize,
	}
}
