/*
 * Defines registry key access rights as flags in the same access-mask layout, with Read, Write and
 * All as labelled ready-made combinations. The Wow64 bits, the standard rights and the generic
 * rights are marked EditorVisible(false), and None is named as the EditorDefault.
 */
using System;
using System.ComponentModel;
using PrileRex.TDA.ComponentModel;

namespace PrileRex.TDA.Configuration.ProcessSecurity
{
	[Flags]
	[EditorDefault(ARPRegistryAccessRights.None)]
	public enum ARPRegistryAccessRights : uint
	{
		None					= 0,

		[Description("Query Value")]
		QueryValue				= 0x0001,
		[Description("Set Value")]
		SetValue				= 0x0002,
		[Description("Create Subkey")]
		CreateSubkey			= 0x0004,
		[Description("Enumerate")]
		Enumerate				= 0x0008,
		[Description("Notify")]
		Notify					= 0x0010,
		[Description("Create Link")]
		CreateLink				= 0x0020,

		[EditorVisible(false)]
		Wow64_64Key				= 0x0100,
		[EditorVisible(false)]
		Wow64_32Key				= 0x0200,
		/// <summary>
		/// Combines both Wow64 bits into 0x0300, and neither bit is part of Read, Write or All.
		/// </summary>
		[EditorVisible(false)]
		Wow64					= (Wow64_32Key | Wow64_64Key),

		/// <summary>
		/// Evaluates to 0x00020019 and Write evaluates to 0x00020006, so both include the shared
		/// 0x00020000 bit.
		/// </summary>
		[Description("Read")]
		Read					= (StandardRead | QueryValue | Enumerate | Notify),
		[Description("Write")]
		Write					= (StandardWrite | SetValue | CreateSubkey),
		/// <summary>
		/// Evaluates to 0x000F003F, which holds Delete, WriteDac and WriteOwner but not
		/// Synchronize, unlike StandardAll at 0x001F0000.
		/// </summary>
		[Description("Full Access")]
		All						= (Delete | StandardRead | WriteDac | WriteOwner | SetValue | CreateSubkey | QueryValue | Enumerate | Notify | CreateLink),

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
