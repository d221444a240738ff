/*
 * Reads the EditorTypeAttribute from a value's member through TryGetAttribute.
 * StringComparerTypeAttribute derives from it, so members carrying that subclass report String.
 */
using System;

namespace PrileRex.TDA.ComponentModel
{


  public static class EditorTypeAttributeExtender
  {

    public static Boolean IsType<TUnknownType>(this TUnknownType value, ValueTypes type)
    {
      if (value.TryGetAttribute(out EditorTypeAttribute attribute))
      {
        return attribute.Type == type;
      }
      return false;
    }

    public static ValueTypes ToType<TUnknownType>(this TUnknownType value)
    {
      // Values without the attribute are treated as String.
      return value.ToType(ValueTypes.String);
    }

    public static ValueTypes ToType<TUnknownType>(this TUnknownType value, ValueTypes defaultType)
    {
      if (value.TryGetAttribute(out EditorTypeAttribute attribute))
      {
        return attribute.Type;
      }
      return defaultType;
    }

  }
}
