/*
 * Names three registry roots, LocalMachine 0, CurrentUser 1 and SecureUserCurrentUser 2, each with
 * a Description label.
 */
using System.ComponentModel;
using PrileRex.TDA.ComponentModel;

namespace PrileRex.TDA.Configuration.ProcessSecurity
{
	public enum RegistryBaseKey { [Description("Local Machine")] LocalMachine,
				 [Description("Current User")] CurrentUser,
				 [Description("Secure User Current User")]SecureUserCurrentUser,
	}
}
