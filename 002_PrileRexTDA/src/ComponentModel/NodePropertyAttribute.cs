using System;

namespace PrileRex.TDA.ComponentModel
{

  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = true)]
  public class NodePropertyAttribute : Attribute
  {

    public NodePropertyAttribute(String name, Object value)
    {
      Name  = name;
      Value = value;
    }


    /// <summary>
    /// Name only, with a null value.
    /// </summary>
    public NodePropertyAttribute(String name)
    {
      Name  = name;
      Value = null;
    }

    /// <summary>
    /// Gets the name of the node property
    /// </summary>
    public String Name { get; }

    /// <summary>
    /// Gets the value of the property
    /// </summary>
    public Object Value { get; }

  }
}
