/*
 * Attaches one or more node definitions to a class, field, method or property. Each one pairs a
 * NodeDefinitionType with an optional value.
 */
using System;

namespace PrileRex.TDA.ComponentModel
{
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = true)]
  public sealed class NodeDefinitionAttribute : Attribute
  {
    // sets a simple property
    public NodeDefinitionAttribute(NodeDefinitionType definitionType)
    {
      DefinitionType = definitionType;
      Value          = null;
    }
    // appeds a simple property with given value
    public NodeDefinitionAttribute(NodeDefinitionType definitionType, Object value)
    {
      DefinitionType = definitionType;
      Value          = value;
    }
    // appends view definition
    public NodeDefinitionAttribute(NodeViewState view)
    {
      // The view overload fixes DefinitionType to View, so Value then holds a NodeViewState.
      DefinitionType = NodeDefinitionType.View;
      Value          = view;
    }
    // appends traits definition
    public NodeDefinitionAttribute(NodeTraits traits)
    {
      // The traits overload fixes DefinitionType to Traits, with a NodeTraits value.
      DefinitionType = NodeDefinitionType.Traits;
      Value          = traits;
    }


    public NodeDefinitionType DefinitionType { get; }

    /// <summary>
    /// Holds null, an arbitrary object, a view or traits depending on the constructor used; readers
    /// must cast according to DefinitionType.
    /// </summary>
    public Object Value
    {
      get;
    }
  }

}
