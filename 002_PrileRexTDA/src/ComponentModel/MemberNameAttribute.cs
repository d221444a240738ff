using System;

namespace PrileRex.TDA.ComponentModel
{
  /// <summary>
  /// Field attribute giving a replacement name, trimmed of surrounding whitespace when stored.
  /// </summary>
  [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
  public sealed class MemberNameAttribute : Attribute
  {
    
    public MemberNameAttribute(String name)
    {
      Name = name.Trim();     
    }

    public String Name { get; } = String.Empty;

  }
}
