/*
 * Turns values, mostly enum values, into text using MemberNameAttribute names. For enum types
 * marked with FlagsAttribute, it joins every defined member whose bits are all set with ", ", and
 * substitutes each member's non-blank name. Other values use their own name or fall back to
 * ToString. The flag and zero handling matches the description extender.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PrileRex.TDA.ComponentModel
{

  public static class MemberNameAttributeExtender
  {

    public static String GetMemberName<TUnknownType>(this TUnknownType value)
    {
      return MemberNameAttributeExtender.ToString(value);
    }

    public static IEnumerable<String> GetMemberNames<TUnknownType>(this IEnumerable<TUnknownType> values)
    {
      return values.Select(value => MemberNameAttributeExtender.ToString(value));
    }


    /// <summary>
    /// Flags detection uses the static generic type, so a value typed as Object skips the flags
    /// path.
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
            // The zero member appears only for the value zero; no non-zero member can match then,
            // so no separator is needed.
            if (flag == 0)
              buffer = check.ToString();
          }
          // mask out the value
          else if ((flag & item) == item)
          {
            // Example: A=1, B=2 with names "a" and "b": value 3 gives "a, b".
            if (text.Length > 0)
            {
              text.Append(", ");
            }
            buffer = check.ToString();
          }

          if (buffer != null)
          {
            // replace the display
            if (check.TryGetAttribute<MemberNameAttribute>(out MemberNameAttribute replace))
            {
              if (!String.IsNullOrWhiteSpace(replace.Name))
              {
                buffer = replace.Name;
              }
            }

            text.Append(buffer);
          }
        }

        return text.ToString();
      }
      else
      {
        // A whitespace-only name is ignored in favour of ToString.
        if (value.TryGetAttribute(out MemberNameAttribute replace))
        {
          if (!String.IsNullOrWhiteSpace(replace.Name))
          {
            return replace.Name;
          }
        }
      }

      return value.ToString();
    }

  }

}
