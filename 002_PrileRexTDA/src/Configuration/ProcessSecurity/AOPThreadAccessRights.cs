/*
 * Defines a flag set of thread access rights laid out like a Windows access mask: specific bits in
 * the low 16 bits, standard rights in bits 16 to 20, and generic rights in the top four bits.
 * Description strings give the labels, some members are marked EditorVisible(false), and None is
 * named as the EditorDefault. The uint base is needed because GenericRead and Full use the top
 * bit.
 */
using System;
using System.ComponentModel;
using PrileRex.TDA.ComponentModel;

namespace PrileRex.TDA.Configuration.ProcessSecurity
{
	[Flags]
	[EditorDefault(AOPThreadAccessRights.None)]
	public enum AOPThreadAccessRights : uint
	{
		[EditorVisible(false)]
		None					= 0,

		[Description("Terminate")]
		Terminate				= 0x0001,
		[Description("Suspend / Resume")]
		SuspendResume			= 0x0002,
		[Description("Alert")]
		Alert					= 0x0004,
		[Description("Get Context")]
		GetContext				= 0x0008,
		[Description("Set Context")]
		SetContext				= 0x0010,
		[Description("Set Information")]
		SetInformation			= 0x0020,
		[Description("Query Information")]
		QueryInformation		= 0x0040,
		[Description("Set Thread Token")]
		SetThreadToken			= 0x0080,
		[Description("Impersonate")]
		Impersonate				= 0x0100,
		[Description("Direct Impersonation")]
		DirectImpersonation		= 0x0200,
		[Description("Set Limited Information")]
		SetLimitedInformation	= 0x0400,
		[Description("Query Limited Information")]
		QueryLimitedInformation = 0x0800,
		[Description("Resume")]
		Resume					= 0x1000,

		[Description("Synchronize")]
		Synchronize				= 0x00100000,

		/// <summary>
		/// Evaluates to 0x00101FFF, which is the thirteen specific bits from 0x0001 to 0x1000 plus
		/// Synchronize.
		/// </summary>
		[Description("Full Access")]
		[EditorVisible(false)]
		FullAccess				= (Terminate | SuspendResume | GetContext | SetContext | SetInformation | QueryInformation | SetThreadToken | Impersonate | DirectImpersonation | SetLimitedInformation | QueryLimitedInformation | Resume | Alert) | Synchronize,

		/// <summary>
		/// Covers the same thirteen specific bits as FullAccess, 0x1FFF, but leaves out
		/// Synchronize.
		/// </summary>
		[EditorVisible(false)]
		All						= 0x1FFF,

		/// <summary>
		/// StandardRead, StandardWrite and StandardExecute share the value 0x00020000, so setting
		/// any one of them sets all three.
		/// </summary>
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
