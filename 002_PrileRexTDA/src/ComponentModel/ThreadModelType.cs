/*
 * Names no values; fields of this type start at 0 unless cast.
 */
namespace PrileRex.TDA.ComponentModel
{

  public enum ThreadModelType
  {
  }

}
