using System.ServiceModel;
using System.Text;
using Renraro.ShopifyConnector.Backend;
using Xunit;

namespace Renraro.ShopifyConnector.Tests.Rules;

public class JaldeToClientTests
{
    private static string Base64Url(string json) =>
        Convert.ToBase64String(Encoding.UTF8.GetBytes(json)).TrimEnd('=').Replace('+', '-').Replace('/', '_');

    private static string Jwt(string payloadJson) => $"eyJhbGciOiJIUzI1NiJ9.{Base64Url(payloadJson)}.c2lnbmF0dXJl";

    [Theory]
    [InlineData(300, true, 255)]
    [InlineData(255, true, 255)]
    [InlineData(300, false, 300)]
    public void Sync_messages_for_string_cells_are_cut_to_255_ending_in_dots(int length, bool asString, int expectedLength)
    {
        var message = string.Concat(Enumerable.Range(0, length).Select(i => (char)('a' + i % 26)));

        var result = JaldeToClient.TruncateSyncMessage(message, asString);

        Assert.Equal(expectedLength, result.Length);
        Assert.Equal(length > expectedLength ? message[..252] + "..." : message, result);
    }

    [Fact]
    public void Token_expiry_is_read_from_the_base64url_exp_claim()
    {
        // This payload needs padding and holds both base64url characters ('-' and '_').
        const string payload = "{\"exp\":1900000000,\"sub\":\"?~?>?\"}";
        Assert.Contains('-', Base64Url(payload));
        Assert.Contains('_', Base64Url(payload));
        Assert.NotEqual(0, Base64Url(payload).Length % 4);

        Assert.Equal(DateTimeOffset.FromUnixTimeSeconds(1900000000), JaldeToClient.GetTokenExpiry(Jwt(payload)));
    }

    [Theory]
    [InlineData("eyJhbGciOiJIUzI1NiJ9.eyJleHAiOjE5MDAwMDAwMDB9")] // {"exp":1900000000}, but only two parts
    [InlineData("eyJhbGciOiJIUzI1NiJ9.%%%.c2lnbmF0dXJl")]
    [InlineData("eyJhbGciOiJIUzI1NiJ9.eyJleHAiOiJzb29uIn0.c2lnbmF0dXJl")] // {"exp":"soon"}
    public void Token_without_a_readable_exp_has_no_expiry(string token)
    {
        Assert.Null(JaldeToClient.GetTokenExpiry(token));
    }

    [Theory]
    [InlineData("The message could not be processed", "could not VALIDATE token", true)]
    [InlineData("IDX10223: Microsoft.IdentityModel.Tokens.SecurityTokenExpiredException", null, true)]
    [InlineData("The request channel timed out", null, false)]
    public void Token_rejection_is_found_anywhere_in_the_exception_chain(string message, string? innerMessage, bool expected)
    {
        var ex = new CommunicationException(message, innerMessage == null ? null : new Exception(innerMessage));
        Assert.Equal(expected, JaldeToClient.IsTokenRejected(ex));
    }
}
