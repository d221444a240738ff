/*
 * Marks a class, field, method or property as node content, optionally with an extended content
 * type.
 */
using System;

namespace PrileRex.TDA.ComponentModel
{
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
  public sealed class NodeContentAttribute : Attribute
  {

    /// <summary>
    /// Leaves ExtendedType at None.
    /// </summary>
    public NodeContentAttribute()
    {
    }

    public NodeContentAttribute(ExtendedContentType extendedType)
    {
      ExtendedType = extendedType;
    }


    public ExtendedContentType ExtendedType { get; } = ExtendedContentType.None;

  }

}
