using System;

namespace PrileRex.TDA.ComponentModel
{


  /// <summary>
  /// Holds a hint text for an enum, field or property; the text is stored as given, so it can be
  /// null.
  /// </summary>
  [AttributeUsage(AttributeTargets.Enum | AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
  public sealed class EditorHintAttribute : Attribute
  {

    public EditorHintAttribute(String text)
    {
      Text = text;
    }
    
    public String Text { get; } = String.Empty;

  }
}
