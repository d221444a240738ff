using System.Text.Json.Serialization;

namespace PrileRex.TDA.Management.Data
{
    /// <summary>
    /// An auto login account.
    /// </summary>
    public class AutoLoginAccount
    {
        /// <summary>
        /// The domain. 
        /// </summary>
        [JsonPropertyName("d")]
        public string Domain
        {
            // Serialized under the short JSON name "d"; renaming the attribute would break
            // payloads already written in that form.
            get;
            set;
        }

        /// <summary>
        /// The username.
        /// </summary>
        [JsonPropertyName("u")]
        public string Username
        {
            // Defaults to empty rather than null, unlike Domain, so a fresh account serializes as
            // "u": "".
            get;
            set;
        } = string.Empty;

        /// <summary>
        /// The password.
        /// </summary>
        [JsonPropertyName("p")]
        public string Password
        {
            get;
            set;
        } = string.Empty;
    }
}
