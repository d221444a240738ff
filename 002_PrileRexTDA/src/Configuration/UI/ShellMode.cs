/*
 * Three shell modes with implicit values: LaunchPad 0, WindowsShell 1 and MinimalUI 2.
 */
namespace PrileRex.TDA.Configuration.UI
{
	public enum ShellMode { LaunchPad,
							WindowsShell,
							MinimalUI
	}
}
