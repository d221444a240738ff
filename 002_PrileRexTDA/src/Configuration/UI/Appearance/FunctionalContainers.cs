/*
 * Lists containers, each given a Description label and an EditorCategory of either
 * RibbonToolbarPages.User or RibbonToolbarPages.Admin.
 */
using System.ComponentModel;
using PrileRex.TDA.ComponentModel;

namespace PrileRex.TDA.Configuration.UI.Appearance
{
	/// <summary>
	/// Invalid holds 0 and is marked EditorVisible(false), so Menu starts at 1 and AdminExit ends
	/// at 9.
	/// </summary>
	public enum FunctionalContainers { [EditorVisible(false)] Invalid = 0,
									   [Description("Menu")][EditorCategory(RibbonToolbarPages.User)] Menu,
									   [Description("Accessibility")][EditorCategory(RibbonToolbarPages.User)] Accessibility,
									   [Description("Preferences")][EditorCategory(RibbonToolbarPages.User)] Preferences,
									   /// <summary>
									   /// Audio keeps its value 4 even though it is marked
									   /// EditorVisible(false).
									   /// </summary>
									   [Description("Audio")][EditorCategory(RibbonToolbarPages.User)][EditorVisible(false)] Audio,
									   [Description("Power Options")][EditorCategory(RibbonToolbarPages.User)] PowerOptions,
									   [Description("Advanced")][EditorCategory(RibbonToolbarPages.User)] Advanced,
									   [Description("Admin Tools")][EditorCategory(RibbonToolbarPages.Admin)] AdminTools,
									   [Description("Options")][EditorCategory(RibbonToolbarPages.Admin)] AdminOptions,
									   [Description("Exit TDA")][EditorCategory(RibbonToolbarPages.Admin)] AdminExit
	}
}
