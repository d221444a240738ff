/*
 * Defines volume access rights as flags, where each labelled right is a fixed low-order mask
 * joined with standard rights. The other members are marked EditorVisible(false), and None is the
 * EditorDefault.
 */
using System;
using System.ComponentModel;
using PrileRex.TDA.ComponentModel;

namespace PrileRex.TDA.Configuration.ProcessSecurity
{
	[Flags]
	[EditorDefault(AVPVolumeAccessRights.None)]
	public enum AVPVolumeAccessRights : uint
	{
		None					= 0x0,

		/// <summary>
		/// Evaluates to 0x00120089, while Write evaluates to 0x001F0156 and Execute to 0x001200A0.
		/// </summary>
		[Description("Read")]
		Read					= (0x00000089 | StandardRead | Synchronize),
		[Description("Write")]
		Write					= (0x00000156 | StandardAll),
		[Description("Execute")]
		Execute					= (0x000000A0 | StandardExecute | Synchronize),

		/// <summary>
		/// Equals Read | Write (0x89 | 0x156 = 0x1DF), giving 0x001F01DF, and FullRead likewise
		/// equals Read | Execute, which is 0x001200A9.
		/// </summary>
		[EditorVisible(false)]
		ReadWrite				= (0x000001DF | StandardAll),
		[EditorVisible(false)]
		FullRead				= (0x000000A9 | StandardRead | Synchronize),
		/// <summary>
		/// Holds every low bit up to 0x1FF plus StandardAll.
		/// </summary>
		[EditorVisible(false)]
		All						= 0x1F01FF,

		[EditorVisible(false)]
		StandardRead			= 0x00020000,
		[EditorVisible(false)]
		StandardWrite			= 0x00020000,
		[EditorVisible(false)]
		StandardExecute			= 0x00020000,
		[EditorVisible(false)]
		Delete					= 0x00010000,
		[EditorVisible(false)]
		WriteDac				= 0x00040000,
		[EditorVisible(false)]
		WriteOwner				= 0x00080000,
		[EditorVisible(false)]
		Synchronize				= 0x00100000,
		[EditorVisible(false)]
		StandardAll				= (Delete | StandardRead | WriteDac | WriteOwner | Synchronize),
		[EditorVisible(false)]
		AccessSystemSecurity	= 0x01000000,
		[EditorVisible(false)]
		MaximumAllowed			= 0x02000000,
		[EditorVisible(false)]
		GenericAll				= 0x10000000,
		[EditorVisible(false)]
		GenericExecute			= 0x20000000,
		[EditorVisible(false)]
		GenericWrite			= 0x40000000,
		[EditorVisible(false)]
		GenericRead				= 0x80000000,
		[EditorVisible(false)]
		Full					= 0xFFFFFFFF,
	}
}
