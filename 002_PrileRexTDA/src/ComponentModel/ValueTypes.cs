namespace PrileRex.TDA.ComponentModel
{

  /// <summary>
  /// The kinds of value an editor handles; String is the default.
  /// </summary>
  public enum ValueTypes
  {
    String,
    Integer,
    Decimal,
    Boolean,
    DateTime,
    Version
  }

}
