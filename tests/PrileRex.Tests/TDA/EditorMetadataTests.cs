/*
 * Checks extension methods that read editor metadata attributes off enums and types, plus helpers
 * that convert text and classify numeric types. Descriptions, member names, categories,
 * visibility, editor value types, sort order and troubleshooting flags are each read from
 * attribute-marked enum members. The local Level enum carries its own EditorSort and
 * TroubleShooting attributes, so those lookups are tested on known input.
 */
using System;
using System.Globalization;
using System.Linq;
using PrileRex.TDA.ComponentModel;
using PrileRex.TDA.Configuration.ProcessSecurity;
using PrileRex.TDA.Configuration.UI.Appearance;
using PrileRex.TDA.Configuration.UI.Applications;
using PrileRex.TDA.Configuration.UI.SecureBrowser;
using Xunit;

namespace PrileRex.Tests.TDA;

public class EditorMetadataTests
{
    /// <summary>
    /// EditorSort(false) is read back as sorted with ascending false, and only Trace carries
    /// TroubleShooting.
    /// </summary>
    [EditorSort(false)]
    enum Level { [TroubleShooting] Trace, Info }

    [Fact]
    public void AttributeExtenders_ReadEditorMetadata()
    {
        Assert.Equal("Power Options", FunctionalContainers.PowerOptions.GetDescription());
        // A flags combination yields both descriptions joined by a comma and a space.
        Assert.Equal("Back and Forward buttons, Address bar", (SecureBrowserToolbar.BackAndForwardButtons | SecureBrowserToolbar.AddressBar).GetDescription());
        // For Default2, GetMemberNames reports PrilerexFiber rather than the enum identifier.
        Assert.Equal(new[] { "PrilerexFiber", "Dark" }, new[] { WallPaperColour.Default2, WallPaperColour.Dark }.GetMemberNames());
        Assert.Equal(new object[] { RibbonToolbarPages.Admin }, FunctionalContainers.AdminTools.GetCategories());
        Assert.True(FunctionalContainers.AdminTools.IsCatagory(RibbonToolbarPages.Admin));
        // Audio is not visible, so GetVisibleValues leaves it out.
        Assert.False(FunctionalContainers.Audio.IsVisible());
        Assert.DoesNotContain(FunctionalContainers.Audio, typeof(FunctionalContainers).GetVisibleValues<FunctionalContainers>());

        Assert.Equal(ValueTypes.Integer, ProcessConditionType.FileSize.ToType());
        Assert.True(ProcessConditionType.FileSize.IsType(ValueTypes.Integer));
        // A comparer attribute is an EditorTypeAttribute subclass, and it wins the lookup.
        Assert.True(ProcessConditionType.ImageName.TryGetAttribute(out EditorTypeAttribute comparer));
        Assert.Equal(StringComparison.OrdinalIgnoreCase, Assert.IsType<StringComparerTypeAttribute>(comparer).Comparison);
        // IsType classifies the value itself: 3.5 counts as Decimal and not as Integer.
        Assert.True(EditorTypeAttribute.IsType(3.5, ValueTypes.Decimal));
        Assert.False(EditorTypeAttribute.IsType(3.5, ValueTypes.Integer));
        var culture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo("de-DE"); // a comma as decimal separator
        // The culture is restored in finally so later tests keep the original culture even when
        // the assertion fails.
        try { Assert.False(EditorTypeAttribute.IsType(3.5, ValueTypes.Integer)); }
        finally { CultureInfo.CurrentCulture = culture; }

        Assert.True(typeof(Level).IsSorted(out bool ascending));
        Assert.False(ascending);
        Assert.Equal(new[] { true, false }, new[] { Level.Trace, Level.Info }.Select(l => l.IsTroubleShooting()));
    }

    [Fact]
    public void ValueConversion_ParsesTextAndClassifiesNumericTypes()
    {
        // Enum text matches regardless of case: admintools parses to AdminTools.
        Assert.Equal(FunctionalContainers.AdminTools, typeof(FunctionalContainers).ConvertValue("admintools"));
        Assert.Equal(new Version(10, 0, 1), typeof(Version).ConvertValue("10.0.1"));
        Assert.Equal(2048, typeof(int).ConvertValue("2048"));
        Assert.Equal("7", typeof(string).ConvertValue(7));
        // Text that cannot be parsed surfaces as InvalidCastException.
        Assert.Throws<InvalidCastException>(() => typeof(int).ConvertValue("many"));

        // Nullable int is classified by its underlying type, as a signed integer.
        Assert.Equal(NumericType.SignedInteger, typeof(int?).GetNumericType());
        // Integer and signed are separate properties: uint is an integer but not signed, double is
        // signed but not an integer.
        Assert.True(typeof(uint).IsIntegerType() && !typeof(uint).IsNumericSignedType());
        Assert.True(typeof(double).IsPrecisionType() && typeof(double).IsNumericSignedType() && !typeof(double).IsIntegerType());
        Assert.False(typeof(bool).IsNumericType());
        Assert.Equal(typeof(Version), ValueTypes.Version.ToType());
    }
}
