using System;

namespace PrileRex.TDA.ComponentModel
{

  /// <summary>
  /// An object identified by a Guid.
  /// </summary>
  public interface ISupportsIdentity
  {
    Guid Id { get; set; }
  }

}
