/*
 * Marker attribute for fields, plus a helper that checks whether it is present.
 */
using System;
using System.Linq;

namespace PrileRex.TDA.ComponentModel
{

  [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
  public sealed class TroubleShootingAttribute : Attribute
  {

    public TroubleShootingAttribute()
    {
    }

  }

  public static class TroubleShootingAttributeExtender
  {
    public static Boolean IsTroubleShooting<TUnknownType>(this TUnknownType value)
    {
      // True when at least one instance is found on the value's member.
      return value.FindAttributes<TroubleShootingAttribute>().Any();
    }

  }
}
