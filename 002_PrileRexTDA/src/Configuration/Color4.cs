/*
 * Colour setting made of alpha, red, green and blue integers, given in that order to the
 * constructor. Values are not range-checked. Transparent is white with alpha 0.
 */
namespace PrileRex.TDA.Configuration
{

  /// <summary>Configuration value for a color</summary>
  public struct Color4
  {

    public static readonly Color4 Transparent = new Color4(0, 255, 255, 255);
    public static readonly Color4 White = new Color4(255, 255, 255, 255);
    public static readonly Color4 Black = new Color4(255, 0, 0, 0);

    public Color4(int a = 255, int r = 255, int g = 255, int b = 255)
    {
      A = a;
      R = r;
      G = g;
      B = b;
    }

    public int A { get; set; }
    public int R { get; set; }
    public int G { get; set; }
    public int B { get; set; }

  }

}
