/*
 * Links a field, method or property to a NodeDefinitionType, and can be applied several times.
 */
using System;

namespace PrileRex.TDA.ComponentModel
{
  [AttributeUsage(AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = true)]
  public sealed class NodeReferenceAttribute : Attribute
  {

    public NodeReferenceAttribute(NodeDefinitionType type)
    {
      DefinitionType = type;
    }

    public NodeDefinitionType DefinitionType { get; }

  }

}
