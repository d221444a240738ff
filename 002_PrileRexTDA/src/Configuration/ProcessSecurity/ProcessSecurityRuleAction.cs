/*
 * Allow (0), Block (1) or NoAction (2) for a process rule, with Block as the EditorDefault.
 */
using System;
using System.ComponentModel;

namespace PrileRex.TDA.Configuration.ProcessSecurity
{
	[ComponentModel.EditorDefault(ProcessSecurityRuleAction.Block)]
	public enum ProcessSecurityRuleAction { Allow, Block, [Description("No Action")]NoAction }
}
