namespace PrileRex.TDA.Configuration
{
    using PrileRex.TDA.Configuration.UI;
    using PrileRex.TDA.Configuration.UI.Appearance;
    using PrileRex.TDA.Configuration.UI.Applications;
    using PrileRex.TDA.Configuration.UI.Data;
    using PrileRex.TDA.Configuration.UI.Kioskbar;
    using PrileRex.TDA.Configuration.UI.SecureBrowser;
    using PrileRex.TDA.Configuration.UI.Watermarking;
    #pragma warning disable CS1591

    /// <summary>
    /// Every subsection except ShellMode starts as a fresh instance. ShellMode takes its enum
    /// default.
    /// </summary>
    public class UIConfiguration
    {
        public DataRepository Repository { get; set; } = new DataRepository();
        public ShellMode ShellMode { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Applications Applications { get; set; } = new Applications();
        public SecureBrowserConfiguration SecureBrowser { get; set; } = new SecureBrowserConfiguration();
        public WatermarkingConfiguration Watermarking { get; set; } = new WatermarkingConfiguration();
        public KioskbarConfiguration Kioskbar { get; set; } = new KioskbarConfiguration();
    }

    /// <summary>Generic structure used to bind configuration to an enable property.
    /// <code>
    /// ValueBool&lt;TValue>(property.Enabled &amp; property.Data) = property.Value
    /// </code>
    /// </summary>
    /// <typeparam name="T">The type of controlled property</typeparam>
    public struct ValueBool<T>
    {
        /// <summary>ctor</summary>
        public ValueBool(bool Enabled, T Data)
        {
            this.Enabled = Enabled;
            this.Data = Data;
        }

        /// <summary>Indicates if the property it'll have any action</summary>
        public bool Enabled { get; set; }

        /// <summary>Controlled property</summary>
        public T Data { get; set; }
    }
}
