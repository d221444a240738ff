/*
 * Models watermarks. The abstract WatermarkElement holds an id, a name, a screen mode, alignment,
 * offsets, opacity and an optional back colour; image and text elements extend it.
 * WatermarkingConfiguration keeps images and texts in separate lists, and the DisplayOrder list of
 * Guids ties them together through each element's Id.
 */
namespace PrileRex.TDA.Configuration.UI.Watermarking
{
    using System;
    using System.Collections.Generic;
    using PrileRex.TDA.ComponentModel;
    #pragma warning disable CS1591

    public sealed class ImageWatermarkElement : WatermarkElement
    {
        public string ImagePath { get; set; } = string.Empty;
    }

    public sealed class TextWatermarkElement : WatermarkElement
    {
        public List<string> Text { get; set; } = new List<string>();
        public Color4 Forecolor { get; set; } = Color4.White;
        public FontSize FontSize { get; set; } = FontSize.Point48;
    }

    public abstract class WatermarkElement : ISupportsIdentity
    {
        /// <summary>
        /// Id starts as Guid.Empty, so elements need distinct ids assigned before DisplayOrder can
        /// tell them apart.
        /// </summary>
        public Guid Id { get; set; } = Guid.Empty;
        public string Name { get; set; } = string.Empty;
        public DisplayScreenMode DisplayMode { get; set; } = DisplayScreenMode.AllScreens;
        public ImageAlignment Alignment { get; set; } = ImageAlignment.Center;
        public int OffsetX { get; set; } = 0;
        public int OffsetY { get; set; } = 0;
        /// <summary>
        /// Opacity defaults to 10, and no range is enforced here.
        /// </summary>
        public int Opacity { get; set; } = 10;
        /// <summary>
        /// BackColor starts disabled, with black as its stored colour.
        /// </summary>
        public ValueBool<Color4> BackColor { get; set; } = new ValueBool<Color4>(false, Color4.Black);
    }
    public sealed class WatermarkingConfiguration
    {
        public List<ImageWatermarkElement> ImageWatermarks { get; set; } = new List<ImageWatermarkElement>();
        public List<TextWatermarkElement> TextWatermarks { get; set; } = new List<TextWatermarkElement>();
        public List<Guid> DisplayOrder { get; set; } = new List<Guid>();
    }
}
