using System;
using System.Collections.Generic;
using System.Linq;

namespace PrileRex.TDA.ComponentModel
{



  public static class EditorVisibleAttributeExtender
  {
    public static IEnumerable<TUnknownType> GetVisibleValues<TUnknownType>(this IEnumerable<TUnknownType> values, params object[] conditions) where TUnknownType : Enum
    {
      return values.Where(value  => value.IsVisible(conditions));
    }

    public static IEnumerable<Object> GetVisibleValues(this IEnumerable<Object> values, params object[] conditions)
    {
      return values.Where(value => value.IsVisible(conditions));
    }

    public static IEnumerable<TUnknownType> GetVisibleValues<TUnknownType>(this Type type, params object[] conditions) where TUnknownType : Enum
    {
      // The cast throws if the type's values are not of TUnknownType.
      return ((TUnknownType[])Enum.GetValues(type)).Where(value => value.IsVisible(conditions));
    }

    public static Boolean IsVisible<TUnknownType>(this TUnknownType value, params object[] conditions) where TUnknownType : Enum
    {
      return IsVisible((Object)value, conditions);
    }


    /// <summary>
    /// An unconditional hide beats everything else. After that, any visible result wins over a
    /// conditional hide, and a value with no attributes is visible.
    /// </summary>
    public static Boolean IsVisible(this Object value, params object[] conditions)
    {
      // now combine the flags using the following rules:
      // Set = True   Cond = True  = True   Read conditional items on True
      // Set = True   Cond = False = True   [True because and hidden item will be hidden anyway]
      // Set = False  Cond = True  = False
      // Set = False  Cond = False = True

      IEnumerable <EditorVisibleAttribute> attributes = value.FindAttributes<EditorVisibleAttribute>();
      Boolean hasVisible = false;
      Boolean hasInvisible = false;

      Boolean condVisible = false;
      Boolean condInvisible = false;

      foreach (EditorVisibleAttribute item in attributes)
      {
        if (item.Conditions != null && item.Conditions.Length > 0)
        {
          Boolean found = false;
          if (conditions != null && conditions.Length > 0)
          {
            foreach (Object condition in item.Conditions)
            {
              foreach (Object check in conditions)
              {
                // Each attribute condition is compared against each condition passed in, using the
                // attribute condition's Equals.
                if (condition.Equals(check))
                {
                  found = true;
                  if (item.Visible)
                  {
                    condVisible = true;
                  }
                  else
                  {
                    condInvisible = true;
                  }
                }
              }
            }
          }

          // A conditional attribute whose conditions are unmet has the reverse effect:
          // Visible(true, X) hides the value and Visible(false, X) shows it.
          if (!found)
          {
            if (item.Visible)
            {
              condInvisible = true;
            }
            else
            {
              condVisible = true;
            }
          }

        }
        else
        {
          if (item.Visible)
          {
            hasVisible = true;
          }
          else
          {
            hasInvisible = true;
          }
        }
      }

      // if a non-visible flag is found return false
      if (hasInvisible)
      {
        return false;
      }
      // if a visible flag or a visible condition is found then return true
      else if (condVisible || hasVisible)
      {
        return true;
      }
      else if (condInvisible)
      {
        return false;
      }

      // always visble otherwise
      return true;
    }

  }
}
