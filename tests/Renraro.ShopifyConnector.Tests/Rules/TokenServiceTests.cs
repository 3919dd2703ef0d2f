/*
 * Checks that constructing TokenService validates the ShopifyApiOptions credentials, throwing
 * ArgumentException unless exactly one of the ClientId/ClientSecret pair or an AccessToken is set.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Extensions.Options;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Xunit;

namespace Renraro.ShopifyConnector.Tests.Rules;

public class TokenServiceTests
{
    /// <summary>
    /// Builds a TokenService with a real IHttpClientFactory from AddHttpClient, fixed options and a
    /// null logger, so only the three credential fields vary between cases.
    /// </summary>
    private static TokenService Create(string clientId, string clientSecret, string accessToken) =>
        new(new ServiceCollection().AddHttpClient().BuildServiceProvider().GetRequiredService<IHttpClientFactory>(),
            Options.Create(new ShopifyApiOptions
            {
                BaseUri = "https://shop.example/",
                ClientId = clientId,
                ClientSecret = clientSecret,
                AccessToken = accessToken,
            }),
            NullLogger<TokenService>.Instance);

    [Theory]
    [InlineData("", "", "", "The ClientId and ClientSecret in appsettings can not be empty.")]
    [InlineData("client", "secret", "shpat_token", "The ClientId/ClientSecret and AccessToken in appsettings cannot be used at the same time.")]
    public void Refuses_neither_or_both_credentials(string clientId, string clientSecret, string accessToken, string message)
    {
        var ex = Assert.Throws<ArgumentException>(() => Create(clientId, clientSecret, accessToken));
        // StartsWith is used because ArgumentException can append the parameter name to its
        // Message.
        Assert.StartsWith(message, ex.Message);
    }

    [Theory]
    [InlineData("client", "secret", "")]
    [InlineData("", "", "shpat_token")]
    public void Accepts_exactly_one_kind_of_credential(string clientId, string clientSecret, string accessToken)
    {
        // Passing means the constructor accepted the credentials without throwing.
        Assert.NotNull(Create(clientId, clientSecret, accessToken));
    }
}
