/*
 * Has no members, so a password object deserialises with its fields ignored.
 */
using System.Text.Json.Serialization;

namespace PrileRex.Authentication.AuthProviderDetails.Models.Okta
{
    public class OktaUserPassword
    {
    }
}
