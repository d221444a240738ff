using System;

namespace PrileRex.TDA.ComponentModel
{


  /// <summary>
  /// Links an enum, field or property to a Type object, with at most one per target.
  /// </summary>
  [AttributeUsage(AttributeTargets.Enum | AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
  public sealed class TypeProviderAttribute : Attribute
  {

    public TypeProviderAttribute(Type type)
    {
      Type = type;
    }
    
   public Type Type { get; }

  }


}
