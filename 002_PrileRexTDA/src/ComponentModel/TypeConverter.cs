/*
 * Converts a value to a target Type by trying several strategies in order. If the runtime type
 * already matches, the value comes back unchanged. Otherwise it tries enum parsing with
 * case-insensitive name fallback, then Version, then IConvertible.ToType, then ToString for
 * strings, and finally Convert.ChangeType. A failure in that final step is rethrown as
 * InvalidCastException.
 */
using System;
using System.Globalization;
using System.Linq;

namespace PrileRex.TDA.ComponentModel
{
  

  public static class TypeConverter
  {
    public static Object ConvertValue<TUnknownType>(this Type type, TUnknownType value)
    {
      // convert the value
      try
      {
        // deal with specific type conversions
        if (type != value.GetType())
        {
          IFormatProvider format = (IFormatProvider)CultureInfo.CurrentCulture.GetFormat(type);

          try
          {
          if (type.IsEnum)
          {

            String text = value.ToString();
            // try to case insenstive compare type name
            if (!type.IsEnumDefined(text))
            {
              // Example: "red" for an enum with a Red member is not defined as written, so the
              // case-insensitive member search turns it into "Red".
              var match = type.GetMembers().FirstOrDefault(item => item.Name.Equals(text, StringComparison.OrdinalIgnoreCase));
                if (match != null)
                {
                  text = match.Name;
                }
              }

              if (type.IsEnumDefined(text))
              {
                return Enum.Parse(type, text);
              }
            }
          }
          catch { }

          // Enum failures are swallowed above, so conversion falls through to these general
          // attempts.
          try
          {
            if (type == typeof(Version))
              return new Version(value.ToString());

            IConvertible convert = value as IConvertible;
            if (convert != null)
            {
              return convert.ToType(type, format);
            }
          }
          catch { }

            // basic conversions
            if (type == typeof(String))
            return value.ToString();

          return Convert.ChangeType(value, type, format);
        }
      }
      catch
      {
        // A null value also ends here, because value.GetType() throws inside the try.
        throw new InvalidCastException(String.Format("Cannot convert '{0}' to {1}", value, type.Name));
      }

      // Reached only when the value already has the target type.
      return value;
    }



  }


}
