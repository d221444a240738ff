/*
 * Pairs a property name with a filter type on fields or properties, and can be applied several
 * times.
 */
using System;

namespace PrileRex.TDA.ComponentModel
{

  [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = true)]
  public sealed class NodeFilterAttribute : Attribute
  {

    public NodeFilterAttribute(NodeDefinitionType definitionType, String filterType)
    {
      // Formats the enum as its member name, so this produces the same PropertyName as passing
      // that name as a string.
      PropertyName = String.Format("{0}", definitionType);
      FilterType   = filterType;
    }


    public NodeFilterAttribute(String propertyName, String filterType)
    {
      PropertyName = propertyName;
      FilterType   = filterType;
    }


    public String PropertyName { get; }

    public String FilterType { get; }

  }
}
