using System;

namespace PrileRex.TDA.ComponentModel
{

  /// <summary>
  /// Numeric classification of a CLR type. SignedInteger holds both the Integer and Signed bits,
  /// and Precision (floating point) values are always signed.
  /// </summary>
  [Flags]
  public enum NumericType
  {
    None          = 0,
    Integer       = 0x1,
    Signed        = 0x2,
    SignedInteger = Integer | Signed,
    Precision     = 0x4 | Signed
  }

}
