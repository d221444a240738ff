/*
 * Allow (0) or Block (1) for a module rule, with Block as the EditorDefault.
 */
namespace PrileRex.TDA.Configuration.ProcessSecurity
{
	[ComponentModel.EditorDefault(ModuleSecurityRuleAction.Block)]
	public enum ModuleSecurityRuleAction { Allow, Block }
}
