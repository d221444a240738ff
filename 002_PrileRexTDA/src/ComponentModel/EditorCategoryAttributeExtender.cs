using System;
using System.Collections.Generic;
using System.Linq;

namespace PrileRex.TDA.ComponentModel
{


  public static class EditorCategoryAttributeExtender
  {

    /// <summary>Returns a enumeration of categories associated with the field</summary>
    /// <typeparam name="TUnknownType">The type to reflect for attribute.</typeparam>
    /// <param name="value">The target object.</param>
    public static IEnumerable<Object> GetCategories<TUnknownType>(this TUnknownType value) where TUnknownType : struct, Enum
    {
      // Several category attributes may repeat the same category, and Distinct removes the
      // duplicates.
      return AttributeExtender.FindAttributes<EditorCategoryAttribute>(value).Select(attribute => attribute.Category).Distinct();
    }

    /// <summary>Returns a enumeration of categories associated with the field</summary>
    /// <typeparam name="TUnknownType">The type to reflect for attribute.</typeparam>
    /// <param name="values">The values to check if they belong to the categery.</param>
    public static IEnumerable<Object> GetCategories<TUnknownType>(this IEnumerable<TUnknownType> values) where TUnknownType : struct, Enum
    {
      // grab the categories
      return values.SelectMany(value => AttributeExtender.FindAttributes<EditorCategoryAttribute>(value).Select(attribute => attribute.Category).Distinct()).Distinct();
    }

    /// <summary>
    /// A null category keeps every value. Values with no category are dropped, because IsCatagory
    /// defaults to false here.
    /// </summary>
    public static IEnumerable<TUnknownType> FilterByCategory<TUnknownType>(this IEnumerable<TUnknownType> values, Object category) where TUnknownType : struct, Enum
    {
      // Distinct also removes duplicate input values.
      return values.Where(item => category == null || IsCatagory(item, category)).Distinct();
    }

    /// <summary>Determines if a category is assigned to the value</summary>
    /// <typeparam name="TUnknownType">The type to reflect for attribute.</typeparam>
    /// <param name="value">The target object.</param>
    /// <param name="category">The category to check if is assigned.</param>
    public static Boolean IsCatagory<TUnknownType>(this TUnknownType value, Object category)  where TUnknownType : struct, Enum
    {
      return value.IsCatagory(category, false);
    }

    /// <summary>
    /// Determines if a category is assigned to the value, if the value was not assigned
    /// a categroy then the default value is returned
    /// </summary>
    /// <typeparam name="TUnknownType">The type to reflect for attribute.</typeparam>
    /// <param name="value">The target object.</param>
    /// <param name="category">The category to check if is assigned.</param>
    /// <param name="defaultValue">A default value to return if the object has no categroies assigned.</param>
    public static Boolean IsCatagory<TUnknownType>(this TUnknownType value, Object category, Boolean defaultValue) where TUnknownType : struct, Enum
    {
      // A null category always matches, whatever the default value is.
      if (category != null)
      {
        // read each valid catagory and check for a match
        foreach (Object item in value.GetCategories())
        {
          if (item.Equals(category))
          {
            return true;
          }
        }
        // The default is returned both when the value has no categories and when none of its
        // categories match.
        return defaultValue;
      }
      return true;
    }

  }
  

}
