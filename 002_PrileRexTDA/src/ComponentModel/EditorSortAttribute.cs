/*
 * Marks an enum type as sorted ascending or descending, and offers a helper that reads that
 * marker.
 */
using System;

namespace PrileRex.TDA.ComponentModel
{


  [System.AttributeUsage(System.AttributeTargets.Enum, AllowMultiple = true)]
  public sealed class EditorSortAttribute : Attribute
  {

    public EditorSortAttribute(Boolean assending)
    {
      Assending = assending;
    }

    public Boolean Assending { get; } = true;

  }

  public static class EditorSortAttributeExtender
  {

    /// <summary>
    /// Returns true and the stored direction when an attribute is found; otherwise returns false
    /// with assending set to false. Because the attribute targets enum types, pass the Type so the
    /// provider path is used.
    /// </summary>
    public static Boolean IsSorted<TUnknownType>(this TUnknownType value, out Boolean assending)
    {
      assending = false;
      if (value.TryGetAttribute(out EditorSortAttribute attribute ))
      {
        assending = attribute.Assending;
        return true;
      }
      return false;
    }



  }




}
