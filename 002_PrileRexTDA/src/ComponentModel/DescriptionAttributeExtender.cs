/*
 * Turns values, mostly enum values, into display text using DescriptionAttribute. For an enum type
 * marked with FlagsAttribute, it lists every defined member whose bits are all set, joined by ",
 * ", and uses each member's non-blank description in place of its name. Other values use their own
 * description or fall back to ToString.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace PrileRex.TDA.ComponentModel
{

  public static class DescriptionAttributeExtender
  {

    public static String GetDescription<TUnknownType>(this TUnknownType value)
    {
      return DescriptionAttributeExtender.ToString(value);
    }

    public static IEnumerable<String> GetDescriptions<TUnknownType>(this IEnumerable<TUnknownType> values)
    {
      return values.Select(value => DescriptionAttributeExtender.ToString(value));
    }


    /// <summary>
    /// Flags detection uses the static generic type, so an enum passed typed as Object takes the
    /// non-flags path.
    /// </summary>
    public static String ToString<TUnknownType>(TUnknownType value)
    {
      // see if this is a flags type
      if (typeof(TUnknownType).TryGetAttribute<FlagsAttribute>(out _))
      {
        StringBuilder text = new StringBuilder();

        // get the flag value
        Int64 flag = Convert.ToInt64(value);

        // read each value
        foreach (TUnknownType check in typeof(TUnknownType).GetEnumValues())
        {
          // convert to int64
          Int64 item = Convert.ToInt64(check);

          // the holding string
          String buffer = null;

          // zero cannot be masked out
          if (item == 0)
          {
            // A zero member is shown only when the whole value is zero. Example: None=0, A=1, B=2:
            // value 0 gives "None" and value 3 gives "A, B".
            if (flag == 0)
              buffer = check.ToString();
          }
          // mask out the value
          else if ((flag & item) == item)
          {
            // Composite members match too: with AB=3 also defined, value 3 gives "A, B, AB".
            if (text.Length > 0)
            {
              text.Append(", ");
            }
            buffer = check.ToString();
          }

          if (buffer != null)
          {
            // replace the display
            if (check.TryGetAttribute<DescriptionAttribute>(out DescriptionAttribute replace))
            {
              if (!String.IsNullOrWhiteSpace(replace.Description))
              {
                buffer = replace.Description;
              }
            }

            text.Append(buffer);
          }
        }

        return text.ToString();
      }
      else
      {
        // The description is looked up on the enum field named by the value's ToString.
        if (value.TryGetAttribute(out DescriptionAttribute replace))
        {
          if (!String.IsNullOrWhiteSpace(replace.Description))
          {
            return replace.Description;
          }
        }
      }

      return value.ToString();
    }

  }





}
