/*
 * Collects attributes of a requested type from objects by reflection. Members and types are read
 * through ICustomAttributeProvider, and any other object, such as an enum value, is matched to the
 * member whose name equals its ToString text. FindAttributes yields matches lazily across an array
 * of sources and skips nulls. TryGetAttribute reads that sequence to pick one attribute and
 * prefers subclasses of the requested type over exact matches.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
namespace PrileRex.TDA.ComponentModel
{


  public static class AttributeExtender
  {
    public static Boolean TryGetAttribute<TAttributeType>(this Object source, out TAttributeType attribute) where TAttributeType : Attribute
    {
      return TryGetAttribute<TAttributeType>(new Object[] { source }, out attribute);
    }

    public static Boolean TryGetAttribute<TAttributeType>(this Object[] sources, out TAttributeType attribute) where TAttributeType : Attribute
    {

      Type matchType = typeof(TAttributeType);
      Boolean found = false;
      attribute = default(TAttributeType);

      // read the attributes
      foreach (TAttributeType attrib in FindAttributes<TAttributeType>(sources))
      {
        // Example: asked for EditorTypeAttribute on a member carrying EditorTypeAttribute and
        // StringComparerTypeAttribute. The plain one is kept only until the subclass turns up;
        // matchType then narrows, so later plain instances cannot replace it.
        if (attrib.GetType().IsSubclassOf(matchType))
        {
          attribute = attrib;
          matchType = attrib.GetType();
          found = true; ;
        }
        else if (found == false)
        {
          attribute = attrib;
        }
      }
      // This is false only when the sequence yielded nothing, since every yielded item is
      // non-null.
      return attribute != null;
    }

    public static IEnumerable<TAttributeType> FindAttributes<TAttributeType>(this Object source) where TAttributeType : Attribute
    {
      return FindAttributes<TAttributeType>(new Object[] { source });
    }

    public static IEnumerable<TAttributeType> FindAttributes<TAttributeType>(this Object[] sources) where TAttributeType : Attribute
    {

      foreach (object source in sources)
      {
        if (source == null) continue;

        object[] attributes = null;

        // check if we have an icustom attribute provider
        ICustomAttributeProvider customAttrib = source as ICustomAttributeProvider;
        if (customAttrib != null)
        {
          attributes = customAttrib.GetCustomAttributes(true);
        }
        else
        {
          // try get the member or its member name if found
          MemberInfo[] members = source.GetType().GetMember(source.ToString());

          // we need at least one member
          if (members.Length > 0)
          {
            // For an enum value, ToString gives the field name, and only the first matching member
            // is read. A combined flags value such as "A, B" names no member, so it yields
            // nothing.
            attributes = members[0].GetCustomAttributes(true);
          }
        }

        // read all the member information
        if (attributes != null)
        {
          foreach (object attribute in attributes)
          {
            TAttributeType attribType = attribute as TAttributeType;
            if (attribType != null)
            {
              // Lazy iterator: reflection runs again each time the result is enumerated.
              yield return attribType;
            }
          }
        }

        // cleanup
        attributes = null;
      }
    }


  }
}
