/*
 * Marked [Flags] but declares no bits, so any value prints as a number.
 */
using System;

namespace PrileRex.TDA.ComponentModel
{

  [Flags]
  public enum UIAutomationFlags
  {
  }

}
