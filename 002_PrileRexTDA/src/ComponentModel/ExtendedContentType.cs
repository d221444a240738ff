/*
 * Declares one member, None, whose value 0 is the enum's default.
 */
namespace PrileRex.TDA.ComponentModel
{

  public enum ExtendedContentType
  {
    None = 0
  }

}
