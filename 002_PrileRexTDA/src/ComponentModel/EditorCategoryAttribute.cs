/*
 * Tags an enum, field or property with one or more category objects, which are matched by Equals;
 * the constructor rejects null, so Category is never null.
 */
using System;
using System.Xml.Serialization;

namespace PrileRex.TDA.ComponentModel
{
  [AttributeUsage(AttributeTargets.Enum | AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = true)]
  public sealed class EditorCategoryAttribute : Attribute
  {

    public EditorCategoryAttribute(Object category)
    {
      if (category != null)
      {
        Category = category;
      }
      else
      {
        throw new ArgumentNullException("category", "Categroy cannot be null.");
      }
    }

    public Object Category { get; } = null;


  }
}
