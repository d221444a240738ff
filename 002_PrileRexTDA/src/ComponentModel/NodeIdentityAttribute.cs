using System;

namespace PrileRex.TDA.ComponentModel
{

  /// <summary>
  /// Attribute: Instructs node collections to fetch the identity value based on the 
  /// given option.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public sealed class NodeIdentityAttribute : Attribute
  {

    /// <summary>
    /// The tag is stored as given, and null is allowed.
    /// </summary>
    public NodeIdentityAttribute(String tag)
    {
      IdentityTag = tag;
    }

    public String IdentityTag { get; }
  }
}
