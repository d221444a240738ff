namespace PrileRex.TDA.ComponentModel
{

  /// <summary>
  /// The node property a NodeDefinitionAttribute sets; NodeFilterAttribute keys by the member name.
  /// </summary>
  public enum NodeDefinitionType
  {
    Name,
    Text,
    Description,
    View,
    Traits
  }

}
