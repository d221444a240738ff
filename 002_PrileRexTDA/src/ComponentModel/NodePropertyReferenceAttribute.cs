/*
 * A node property that carries only a name; Value stays null. Searches for NodePropertyAttribute
 * also return it, because matching uses "as".
 */
using System;

namespace PrileRex.TDA.ComponentModel
{

  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = true)]
  public sealed class NodePropertyReferenceAttribute : NodePropertyAttribute
  {

    public NodePropertyReferenceAttribute(String name) :
      base (name)
    {
    }

  }
}
