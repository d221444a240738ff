using System;

namespace PrileRex.TDA.ComponentModel
{

  /// <summary>
  /// Enum-level attribute holding a default value object. A null value is refused with a
  /// TypeInitializationException that wraps an ArgumentNullException.
  /// </summary>
  [AttributeUsage(AttributeTargets.Enum, AllowMultiple = false, Inherited = true)]
  public sealed class EditorDefaultAttribute : Attribute
  {

    public EditorDefaultAttribute(Object value)
    {
      if (value != null)
      {
        Value = value;
      }
      else
      {
        throw new TypeInitializationException("EditorDefaultAttribute", (new ArgumentNullException("value")));
      }
    }

    public Object Value { get; } = null;


  }


}
