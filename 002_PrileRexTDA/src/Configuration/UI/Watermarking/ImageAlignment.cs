/*
 * Flag bits for placing an image, with Left 1, Right 2, Top 4 and Bottom 8. Corners combine two
 * bits; for example, BottomRight is 8 | 2 = 10.
 */
namespace PrileRex.TDA.Configuration.UI.Watermarking
{
    using System;

    [Flags]
    public enum ImageAlignment
    {
        /// <summary>
        /// Center is 0, so HasFlag(Center) is true for every value.
        /// </summary>
        Center = 0,

        Left = (1 << 0),
        Right = (1 << 1),
        Top = (1 << 2),
        Bottom = (1 << 3),

        TopLeft = Top | Left,
        TopRight = Top | Right,

        BottomLeft = Bottom | Left,
        BottomRight = Bottom | Right,
    }
}
