using System;

namespace PrileRex.TDA.ComponentModel
{

  /// <summary>
  /// Attribute: Describes how a element or widget should be automated in UI
  /// </summary>
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class UIAutomationAttribute : Attribute
    {

      public UIAutomationAttribute(UIAutomationFlags flags)
      {
        Flags = flags;
      }

      public UIAutomationFlags Flags { get; }
    }
}
