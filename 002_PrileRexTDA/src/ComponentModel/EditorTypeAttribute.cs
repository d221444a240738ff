/*
 * Links a field, method or property to one of the ValueTypes. It maps that kind to a CLR type and
 * checks whether a given value fits the kind. The instance members forward to the static ones
 * using the stored Type.
 */
using System;
using System.Globalization;

namespace PrileRex.TDA.ComponentModel
{

  [AttributeUsage(AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
  public class EditorTypeAttribute : Attribute
  {

    public EditorTypeAttribute(ValueTypes type)
    {
      Type = type;
    }

    public Boolean IsType<TUnknownType>(TUnknownType value)
    {
      
      return EditorTypeAttribute.IsType(value, Type);
    }

    
    public Type ToType()
    {
      return EditorTypeAttribute.ToType(Type);
    }
    
    /// <summary>Analyzes the value and validates the value to be a specified type</summary>
    /// <param name="value">The parameter is the value to inspect.</param>
    /// <param name="type">The parameter is the type the value should contain.</param>
    public static Boolean IsType<TUnknownType>(TUnknownType value, ValueTypes type)
    {

      // Runtime type is checked first: DateTime, Version, Boolean and String values match only
      // their own kind, so the string "5" is never Integer.
      if (value is DateTime)
        return type == ValueTypes.DateTime;
      else if (value is Version)
        return type == ValueTypes.Version;
      else if (value is Boolean)
        return type == ValueTypes.Boolean;
      else if (value is String)
        return type == ValueTypes.String;

      // Other values are tested by parsing their invariant text. Example: 42L gives "42", which
      // parses as Int32, so the result is true; 5000000000L overflows Int32, so the result is
      // false.
      if (type == ValueTypes.Integer)
      {
        try
        {
          return Int32.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out _);
        }
        catch { }
      }
      else if (type == ValueTypes.Decimal)
      {
        try
        {
          return Double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out _);
        }
        catch { }
      }

      // Conversion exceptions are swallowed above, so any failure ends up here as false.
      return false;
    }

    public static Type ToType(ValueTypes type)
    {
      
      switch (type)
      {
        case ValueTypes.Integer: return typeof(Int32);
        case ValueTypes.Decimal: return typeof(Double);
        case ValueTypes.Boolean: return typeof(Boolean);
        case ValueTypes.DateTime: return typeof(DateTime);
        case ValueTypes.Version: return typeof(Version);
        // Any unlisted kind, including String, maps to String.
        default: return typeof(String);
      }
    }
    
    public ValueTypes Type { get; } = ValueTypes.String;

  }

}
