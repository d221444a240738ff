/*
 * Checks that the authentication provider settings and the identity-provider response models keep
 * their values through System.Text.Json reading and writing. It also checks that the Azure
 * settings report library compatibility only when every needed option is set. Each JSON sample
 * goes through RoundTrip, which fails the test if writing what was read, then reading and writing
 * that again, gives different text. The asserts then check that named values, enum numbers, base64
 * byte arrays, dates and nulls arrived in the right properties.
 */
using System;
using System.Text.Json;
using PrileRex.Authentication.AuthProviderDetails.Models.Okta;
using PrileRex.Authentication.AuthProviderDetails.OAuthClientSide;
using PrileRex.Authentication.AuthProviderDetails.OAuthServerSide.Okta;
using Xunit;
using static PrileRex.Authentication.AuthProviderDetails.Enumerations;
using Settings = PrileRex.Authentication.AuthProviderDetails.AuthProviderDetails;

namespace PrileRex.Tests.Authentication;

public class AuthProviderDetailsTests
{
    // Reads the document, writes it back and reads that again: the second writing must equal the first.
    static T RoundTrip<T>(string json)
    {
        // Comparing two writings, rather than a writing with the sample, means whitespace and key
        // order in the hand-written sample do not affect the check.
        string written = JsonSerializer.Serialize(JsonSerializer.Deserialize<T>(json));
        T again = JsonSerializer.Deserialize<T>(written);
        Assert.Equal(written, JsonSerializer.Serialize(again));
        return again;
    }

    [Fact]
    public void ProviderSettings_ReadAndWritten()
    {
        // One document holds a section per provider. Prompt, UserInfoType and
        // TokenEndPointAuthorizationMethod carry enum values as numbers. The keys keep the
        // spellings auhtProviderDetailsType, IsGlobalCataLog and TransateSIDs that the models
        // read.
        var s = RoundTrip<Settings>(@"{
 ""LDAP"": {""DomainItems"": [{""HostName"": ""dc1.corp.example.com"", ""DisplayName"": ""CORP""}], ""RetainLastUsername"": true},
 ""LDAPv2"": {""TargetServerName"": ""gc.corp.example.com"", ""IsGlobalCataLog"": true, ""CustomPortNumber"": 3269, ""UseSSL"": true,
   ""TargetDomains"": [{""DomainName"": ""corp.example.com"", ""DisplayName"": ""Corp""}], ""GroupAuthorisation"": [""Staff""]},
 ""Azure"": {""auhtProviderDetailsType"": 0, ""Prompt"": 1, ""DiscoveryUrl"": ""https://login.example.com/t/v2.0/.well-known/openid-configuration"",
   ""Audience"": ""api://app"", ""IsMfa"": true, ""HoursValidity"": 8, ""IsServerValidationEnabled"": false, ""UserInfoType"": 2,
   ""ExternalTenantsAllowed"": [""t2""], ""ServerProperties"": {""ApiName"": ""api"", ""ClientId"": ""c1"", ""GroupAuthorisation"": [""g1""]}},
 ""Okta"": {""auhtProviderDetailsType"": 0, ""IssuerUri"": ""https://id.example.com/oauth2/default"", ""Prompt"": 3, ""HoursValidity"": 12,
   ""JtiLimit"": 5, ""ClientSignature"": ""sig"", ""IsServerValidationEnabled"": true,
   ""ServerProperties"": {""OktaDomain"": ""id.example.com"", ""RSAConfigExpiration"": ""2030-01-31T00:00:00"",
     ""ServiceAppScopes"": [""okta.groups.read""], ""ServiceAppPrivateKey"": {""D"": ""AQI="", ""InversedQ"": ""AwQ=""}}},
 ""Ping"": {""auhtProviderDetailsType"": 1, ""BaseUri"": ""https://auth.example.com"", ""TokenEndPointAuthorizationMethod"": 2},
 ""WindowsAccount"": {""GroupAuthorisation"": [""Administrators""], ""TransateSIDs"": true}
}");
        Assert.Equal("dc1.corp.example.com", s.LDAP.DomainItems[0].HostName);
        Assert.True(s.LDAP.RetainLastUsername);
        Assert.Equal(3269, s.LDAPv2.CustomPortNumber);
        Assert.Equal("corp.example.com", s.LDAPv2.TargetDomains[0].DomainName);
        // Per these asserts, Prompt 1 under Azure reads as SelectAccount and UserInfoType 2 reads
        // as ExtendedInfo.
        Assert.Equal(AzurePrompt.SelectAccount, s.Azure.Prompt);
        Assert.Equal(RetrievalUserInfoType.ExtendedInfo, s.Azure.UserInfoType);
        // IsServerValidationEnabled is nullable, so this shows that an explicit false is kept as a
        // value rather than lost as absent.
        Assert.Equal(false, s.Azure.IsServerValidationEnabled);
        Assert.Equal("g1", s.Azure.ServerProperties.GroupAuthorisation[0]);
        Assert.Equal(OktaPrompt.LoginConsent, s.Okta.Prompt);
        Assert.Equal(12, s.Okta.HoursValidity);
        // The time has no offset or Z, so it is compared with a plain DateTime for midnight of
        // that day.
        Assert.Equal(new DateTime(2030, 1, 31), s.Okta.ServerProperties.RSAConfigExpiration);
        // The JSON key InversedQ fills the InverseQ property, and its base64 text AwQ= decodes to
        // the bytes 3 and 4.
        Assert.Equal(new byte[] { 3, 4 }, s.Okta.ServerProperties.ServiceAppPrivateKey.InverseQ);
        // auhtProviderDetailsType 1 reads as Saml, and TokenEndPointAuthorizationMethod 2 reads as
        // ClientSecretPost.
        Assert.Equal(AuhtProviderDetailsType.Saml, s.Ping.auhtProviderDetailsType);
        Assert.Equal(PingAuthorizationMethod.ClientSecretPost, s.Ping.TokenEndPointAuthorizationMethod);
        Assert.True(s.WindowsAccount.TransateSIDs);
    }

    [Fact]
    public void OktaModels_ReadAndWritten()
    {
        // Token responses use snake_case keys, which the model exposes as Access_Token,
        // Token_Type, Expires_In and Scope.
        var token = RoundTrip<OktaMgmtSrvAcquiredToken>(
            @"{""token_type"": ""Bearer"", ""expires_in"": 3600, ""access_token"": ""eyJ.x.y"", ""scope"": ""okta.groups.read""}");
        Assert.Equal(("eyJ.x.y", "Bearer", 3600, "okta.groups.read"), (token.Access_Token, token.Token_Type, token.Expires_In, token.Scope));

        var claims = RoundTrip<OktaPayload>(
            @"{""ver"": 1, ""jti"": ""AT.1"", ""aud"": ""api://default"", ""exp"": 4102444800, ""scp"": [""openid"", ""email""], ""login"": ""ann@example.com""}");
        // exp is 4102444800, larger than int.MaxValue (2147483647), so Exp is compared as a long.
        Assert.Equal((4102444800L, "ann@example.com", "email"), (claims.Exp, claims.Login, claims.Scp[1]));

        var keys = RoundTrip<OktaJwks>(@"{""keys"": [{""kty"": ""RSA"", ""alg"": ""RS256"", ""kid"": ""k1"", ""use"": ""sig"", ""e"": ""AQAB"", ""n"": ""x-_y""}]}");
        // A key set is a keys array of JSON Web Keys whose kid, e, n and use come back as strings
        // in KeyWithKid-style properties Kid, E, N and Use.
        Assert.Equal(("k1", "AQAB", "x-_y", "sig"), (keys.Keys[0].Kid, keys.Keys[0].E, keys.Keys[0].N, keys.Keys[0].Use));

        // A JSON Web Key carries "e" and "n" as unpadded base64url, both ways.
        var app = RoundTrip<OktaServiceAppCreated>(@"{""client_id"": ""0oa1"", ""jwks"": {""keys"": [{""kty"": ""RSA"", ""e"": ""AQAB"", ""n"": ""-_8""}]}}");
        // -_8 in base64url is +/8 in standard base64: the bits 111110 111111 111100 give the bytes
        // 0xfb and 0xff, and the last four bits are dropped.
        Assert.Equal(new byte[] { 0xfb, 0xff }, app.Jwks.Keys[0].Modulus);
        // Written back, the value is again base64url with no = padding, not the standard +/8=
        // form.
        Assert.Contains(@"""n"":""-_8""", JsonSerializer.Serialize(app.Jwks));

        var user = RoundTrip<OktaUser>(@"{""id"": ""00u1"", ""status"": ""ACTIVE"", ""lastLogin"": null, ""created"": ""2024-01-02T03:04:05.000Z"",
 ""type"": {""id"": ""oty1""}, ""profile"": {""login"": ""ann@example.com"", ""firstName"": ""Ann"", ""lastName"": ""Lee"", ""displayName"": ""Ann Lee""},
 ""credentials"": {""password"": {}, ""emails"": [{""value"": ""ann@example.com"", ""status"": ""VERIFIED"", ""type"": ""PRIMARY""}],
   ""provider"": {""type"": ""OKTA"", ""name"": ""OKTA""}},
 ""_links"": {""self"": {""href"": ""https://id.example.com/api/v1/users/00u1""}}}");
        Assert.Equal(("oty1", "ann@example.com", "Ann Lee"), (user.Type.Id, user.Profile.Login, user.Profile.DisplayName));
        Assert.Equal(("VERIFIED", "OKTA"), (user.Credentials.Emails[0].Status, user.Credentials.Provider.Type));
        // The .000Z timestamp reads as 03:04:05 on that date.
        Assert.Equal(new DateTime(2024, 1, 2, 3, 4, 5, DateTimeKind.Utc), user.Created);
        // A JSON null leaves LastLogin null, and a _links object with no next entry leaves Next
        // null while OktaUserLinks itself is set.
        Assert.Null(user.LastLogin);
        Assert.Null(user.OktaUserLinks.Next);

        var group = RoundTrip<OktaGroup>(@"{""id"": ""00g1"", ""objectClass"": [""okta:user_group""], ""type"": ""OKTA_GROUP"",
 ""profile"": {""name"": ""Staff"", ""description"": ""All staff""},
 ""_links"": {""logo"": [{""name"": ""medium"", ""href"": ""https://id.example.com/g.png"", ""type"": ""image/png""}],
   ""users"": {""href"": ""https://id.example.com/api/v1/groups/00g1/users""}, ""apps"": {""href"": ""https://id.example.com/api/v1/groups/00g1/apps""}}}");
        // Group links hold logo as an array of entries with name, href and type, while users and
        // apps are single href objects.
        Assert.Equal(("00g1", "Staff", "image/png"), (group.Id, group.Profile.Name, group.OktaGroupLinks.Logo[0].Type));
        Assert.EndsWith("/users", group.OktaGroupLinks.Users.Href);
    }

    [Theory]
    [InlineData("https://d", "api://a", false, 0, false, true)]
    [InlineData(null, "api://a", true, 8, true, false)]
    [InlineData("", "api://a", true, 8, true, false)]
    [InlineData("https://d", null, true, 8, true, false)]
    [InlineData("https://d", "api://a", null, 8, true, false)]
    [InlineData("https://d", "api://a", true, null, true, false)]
    [InlineData("https://d", "api://a", true, 8, null, false)]
    public void AzureCompatibility_NeedsEveryOption(string? discoveryUrl, string? audience, bool? isMfa, int? hours, bool? serverValidation, bool expected)
    {
        // The rows show that compatibility asks for presence, not truth. false, 0 and false in the
        // first row still pass, while a null in any one of the five options, or an empty
        // DiscoveryUrl, fails.
        var azure = new AuthProviderDetailsAzure
        {
            DiscoveryUrl = discoveryUrl, Audience = audience, IsMfa = isMfa, HoursValidity = hours, IsServerValidationEnabled = serverValidation
        };
        Assert.Equal(expected, azure.IsIdentityProviderLibraryCompatible());
    }
}
