namespace PrileRex.TDA.ComponentModel
{

  /// <summary>
  /// Stored with repository nodes; Default (0) is what a node holds unless set.
  /// </summary>
  public enum NodeViewState
  {
    Default = 0,
    Unlocked
  }

}
