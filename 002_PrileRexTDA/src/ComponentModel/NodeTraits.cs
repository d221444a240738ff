/*
 * Has no named members; any value comes from a cast, default 0.
 */
namespace PrileRex.TDA.ComponentModel
{

  public enum NodeTraits
  {
  }

}
