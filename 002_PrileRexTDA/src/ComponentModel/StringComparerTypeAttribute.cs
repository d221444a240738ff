/*
 * An EditorTypeAttribute fixed to String that adds the string comparison mode; the constructor
 * overwrites the Ordinal default.
 */
using System;

namespace PrileRex.TDA.ComponentModel
{
  [AttributeUsage(AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
  public sealed class StringComparerTypeAttribute : EditorTypeAttribute
  {

    public StringComparerTypeAttribute(StringComparison comparison)
      : base (ValueTypes.String)
    {
      Comparison = comparison;
    }


    public StringComparison Comparison { get; } = StringComparison.Ordinal;


  }
}
