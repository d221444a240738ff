namespace PrileRex.Authentication.Common
{
    internal static class StringExtensions
    {
        /// <summary>
        /// Turns standard base64 into base64url: '+' and '/' become '-' and '_', and the '='
        /// padding is dropped.
        /// </summary>
        public static string FromBase64ToBase64Url(this string base64)
        {
            return base64.TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }
    }
}
