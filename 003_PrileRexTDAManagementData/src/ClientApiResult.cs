namespace PrileRex.TDA.Management.Data
{
    /// <summary>
    /// Management API returns this type to indicate the result of a management API call
    /// </summary>
    public class ClientApiResult
    {
        /// <summary>
        /// Result code.
        /// </summary>
        public ClientApiResultCode Result { get; set; }
        /// <summary>
        /// Server result code in case of server access error.
        /// </summary>
        public int ServerResultCode { get; set; }
        /// <summary>
        /// Server result message in case of server access error.
        /// </summary>
        public string ServerResultMessage { get; set; } = "";
    }
}
