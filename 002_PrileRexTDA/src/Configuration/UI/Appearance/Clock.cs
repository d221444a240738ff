/*
 * Clock choices: Hide (0, marked EditorVisible(false)), TwelveHour (1) and TwentyFourHour (2),
 * which is the EditorDefault.
 */
using System.ComponentModel;
using PrileRex.TDA.ComponentModel;

namespace PrileRex.TDA.Configuration.UI.Appearance
{
	[EditorDefault(Clock.TwentyFourHour)]
	public enum Clock { [EditorVisible(false)]Hide,
						[Description("12 Hour")]TwelveHour,
						[Description("24 Hour")]TwentyFourHour
	}
}
