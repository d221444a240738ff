/*
 * Numeric result codes for the client API, grouped by hundreds: 0 for success, 100s for general
 * failures, 200s for validation and registration, 300s for access.
 */
namespace PrileRex.TDA.Management.Data
{
    public enum ClientApiResultCode
    {
        // default codes
        Success = 0,
        /// <summary>
        /// Values are explicit, so reordering members keeps each code stable.
        /// </summary>
        InternalError = 100,
        ServerError = 101,
        Failed = 102,

        // validation events
        InvalidCommandData = 200,
        /// <summary>
        /// NotFound is 201, and registration codes continue from 202.
        /// </summary>
        NotFound = 201,

        // TDA.Registration events
        NotAllowedMismatchSID = 202,
        NotAllowedMismatchMAC = 203,
        NotAllowedDuplicateSID = 204,
        NotAllowedDuplicateMAC = 205,
        NotAllowedDisabled = 206,
        NotSupported = 207,
        InvalidRegistrationKey = 208,
        DeviceNotFound = 209,
        ProductNotSupported = 210,
        RegistrationKeyDisabled = 211,
        ProductNotLicensed = 212,
        ProductLicenseLimitReached = 213,

        // access codes
        NotAuthorised = 300
    }
}
