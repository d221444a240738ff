using System;
namespace PrileRex.TDA.ComponentModel
{
  public static class TypeExtender
  {

    /// <summary>
    /// Determines if the given type is a numeric value (not including the boolean type)
    /// </summary>
    public static Boolean IsNumericType(this Type type)
    {
      return type.GetNumericType() != NumericType.None;
    }

    /// <summary>
    /// Determines if the given type is a numeric integer value (not including the boolean type).
    /// These are the discreete number values in CLR types.
    /// </summary>
    public static Boolean IsIntegerType(this Type type)
    {
      // This relies on SignedInteger including the Integer bit.
      return type.GetNumericType().HasFlag(NumericType.Integer);
    }

    /// <summary>
    /// Determines if a given type to a floating point precision value 
    /// </summary>
    public static Boolean IsPrecisionType(this Type type)
    {
      return type.GetNumericType().HasFlag(NumericType.Precision);
    }

    /// <summary>
    /// Determines if the given type is a numeric value that is signed (not including the boolean type)
    /// </summary>
    public static Boolean IsNumericSignedType(this Type type)
    {
      return type.GetNumericType().HasFlag(NumericType.Signed);
    }

    public static Type ToType(this ValueTypes type)
    {
      return EditorTypeAttribute.ToType(type);
    }


    /// <summary>Returns if a type is numeric and the precision of the value</summary>
    /// <param name="type">A value to inspect.</param>
    public static NumericType GetNumericType(this Type type)
    {

      // A null type returns None.
      if (type != null)
      {
        // items that are nullable are wrapped
        // in a nullable object so we need
        // to unwrap them for type identification
        if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
        {
          // Nullable types are classified by their underlying type. For example, int? gives
          // SignedInteger.
          return GetNumericType(Nullable.GetUnderlyingType(type));
        }
        // Boolean, Char and enums with no underlying type code fall through to None.
        switch (Type.GetTypeCode(type))
        {
          case TypeCode.SByte:
          case TypeCode.Int16:
          case TypeCode.Int32:
          case TypeCode.Int64:
            return NumericType.SignedInteger;

          case TypeCode.Byte:
          case TypeCode.UInt16:
          case TypeCode.UInt32:
          case TypeCode.UInt64:
            return NumericType.Integer;

          case TypeCode.Single:
          case TypeCode.Double:
          case TypeCode.Decimal:
            return NumericType.Precision;
        }
      }

      return NumericType.None;
    }

  }
}
