/*
 * Lists stop, start and restart actions with forced and notify variants, and Ignore (0) is marked
 * EditorVisible(false).
 */
using System.ComponentModel;

namespace PrileRex.TDA.Configuration.SEP
{
	public enum SEPRuleAction	{	[ComponentModel.EditorVisible(false)]
										Ignore = 0,
										/// <summary>
										/// Values after Ignore are implicit, so Stop is 1 and
										/// ForceRestartNotify is 13, and inserting a member shifts
										/// every later number.
										/// </summary>
										Stop,
									[Description("Stop (Force)")]
										ForceStop,
									[Description("Notify (Stop)")]
										NotifyStop,
									[Description("Stop / Notify")]
										StopNotify,
									[Description("Stop (Force) / Notify")]
										ForceStopNotify,
										Start,
									[Description("Notify (Start)")]
										NotifyStart,
									[Description("Start / Notify")]
										StartNotify,
										Restart,
									[Description("Restart (Force)")]
										ForceRestart,
									[Description("Notify (Restart)")]
										NotifyRestart,
									[Description("Restart / Notify")]
										RestartNotify,
									[Description("Restart (Force) / Notfy")]
										ForceRestartNotify
	}
}
