/*
 * Declares no named values, so a variable of it defaults to 0.
 */
namespace PrileRex.TDA.ComponentModel
{

  public enum NodeEventDefinitionType
  {
  }

}
