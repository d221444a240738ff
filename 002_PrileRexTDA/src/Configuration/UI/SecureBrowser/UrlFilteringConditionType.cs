/*
 * Parts of a URL that a filtering condition can test, numbered from AbsoluteUri at 0 to Port at 6.
 * Each member name matches the System.Uri property of the same name. Every member carries an
 * EditorType: six are String and only Port is Integer, which matches Uri.Port being an int.
 */
namespace PrileRex.TDA.Configuration.UI.SecureBrowser
{
    using System.ComponentModel;
    using PrileRex.TDA.ComponentModel;

    public enum UrlFilteringConditionType
    {
        /// <summary>
        /// AbsoluteUri is the only member without an EditorHint, and its label is Uri.
        /// </summary>
        [Description("Uri")]
        [EditorType(PrileRex.TDA.ComponentModel.ValueTypes.String)]
        AbsoluteUri,

        [Description("Original String")]
        [EditorType(PrileRex.TDA.ComponentModel.ValueTypes.String)]
        [EditorHint("Original string (e.g. the Original string of the URL http://www.contoso.com:80//thick%20and%20thin.htm is http://www.contoso.com//thick and thin.htm)")]
        OriginalString,

        [Description("Scheme")]
        [EditorType(PrileRex.TDA.ComponentModel.ValueTypes.String)]
        [EditorHint("Scheme (e.g. https)")]
        Scheme,

        [Description("Host")]
        [EditorType(PrileRex.TDA.ComponentModel.ValueTypes.String)]
        [EditorHint("Host (e.g. the host part of the URL https://portal.example/contact is portal.example)")]
        Host,

        [Description("Absolute Path")]
        [EditorType(PrileRex.TDA.ComponentModel.ValueTypes.String)]
        [EditorHint("Absolute Path (e.g. the absolute path of the URL https://portal.example/contact is /contacts)")]
        AbsolutePath,

        [Description("Query")]
        [EditorType(PrileRex.TDA.ComponentModel.ValueTypes.String)]
        [EditorHint("Query (e.g. the query of the URL http://www.contoso.com/catalog/shownew.htm?date=today is ?date=today)")]
        Query,

        /// <summary>
        /// Port is 6, the last value, so adding a member after it leaves the existing numbers
        /// unchanged.
        /// </summary>
        [Description("Port")]
        [EditorType(PrileRex.TDA.ComponentModel.ValueTypes.Integer)]
        [EditorHint("Port (e.g. the port of the URL https://portal.example/contact is 443)")]
        Port
    }
}
