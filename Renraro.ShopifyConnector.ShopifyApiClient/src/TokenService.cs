/*
 * Supplies the access token for API calls. The token is either the fixed AccessToken from settings
 * or one obtained by posting client credentials to the OAuth token endpoint. The constructor
 * rejects configurations that have neither kind of credential, or ClientId together with
 * AccessToken. GetTokenAsync returns the cached token while it is unexpired. Otherwise it
 * refreshes the token under a single-entry semaphore and rechecks after the wait, so concurrent
 * callers trigger one request. RenewTokenAsync forces a refresh under the same lock.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
  public class TokenService : ITokenService
  {

    private readonly HttpClient _httpClient;
    private readonly ILogger<TokenService> _logger;
    private readonly IOptions<ShopifyApiOptions> _options;
    /// <summary>
    /// Null until the first refresh. It is read without the lock on the fast path and written only
    /// by setTokenInfo, which runs while _tokenLock is held.
    /// </summary>
    private TokenInfo tokenInfo;

    private readonly SemaphoreSlim _tokenLock = new(1, 1);

    public TokenService(IHttpClientFactory httpClientFactory, IOptions<ShopifyApiOptions> options, ILogger<TokenService> logger)
    {
      // Throws when the client pair is incomplete and no AccessToken is set. For example, ClientId
      // set with ClientSecret and AccessToken blank throws here.
      if (string.IsNullOrWhiteSpace(options.Value.ClientId) || string.IsNullOrWhiteSpace(options.Value.ClientSecret))
      {
        if (string.IsNullOrWhiteSpace(options.Value.AccessToken))
        {
          var errorMessage = "The ClientId and ClientSecret in appsettings can not be empty.";
          logger.LogError(errorMessage);
          throw new ArgumentException(errorMessage);
        }
      }

      // Only ClientId is checked against AccessToken. A blank ClientId with both ClientSecret and
      // AccessToken set passes, and the fixed token is then used.
      if (!string.IsNullOrWhiteSpace(options.Value.ClientId) && !string.IsNullOrWhiteSpace(options.Value.AccessToken))
      {
        var errorMessage = "The ClientId/ClientSecret and AccessToken in appsettings cannot be used at the same time. Note that AccessTokens are deprecated in Shopify, so it is recommended to use ClientId/ClientSecret instead";
        logger.LogError(errorMessage);
        throw new ArgumentException(errorMessage);
      }


      _httpClient = httpClientFactory.CreateClient("ShopifyApiClient");
      _logger = logger;
      _options = options;
    }

    public async Task<string> GetTokenAsync()
    {
      var current = tokenInfo;

      // If current is null, the lifted comparison yields false, so execution falls through to the
      // locked refresh.
      if (current?.ExpiresAfter >= DateTimeOffset.UtcNow)
      {
        return current.AccessToken;
      }

      await _tokenLock.WaitAsync();
      try
      {
        // Rechecked after acquiring the lock, because another caller may have refreshed the token
        // while this one waited.
        if (tokenInfo == null || tokenInfo.ExpiresAfter < DateTimeOffset.UtcNow)
        {
          await setTokenInfo();
        }
        return tokenInfo.AccessToken;
      }
      finally
      {
        _tokenLock.Release();
      }

    }

    public async Task<string> RenewTokenAsync()
    {
      await _tokenLock.WaitAsync();
      try
      {
        await setTokenInfo();
        return tokenInfo.AccessToken;
      }
      finally
      {
        _tokenLock.Release();
      }
    }

    private async Task setTokenInfo()
    {

      if (!string.IsNullOrWhiteSpace(_options.Value.AccessToken))
      {
        // Fixed token from settings. ExpiresIn is never set on it, so it never expires and this
        // branch runs again only when RenewTokenAsync is called.
        tokenInfo = new TokenInfo
        {

          AccessToken = _options.Value.AccessToken,
          Scope = ""
        };
        return;
      }

      var body = new FormUrlEncodedContent(new Dictionary<string, string>
      {
        {"client_id", _options.Value.ClientId},
        {"client_secret", _options.Value.ClientSecret},
        {"grant_type", "client_credentials"},
      });

      // A relative path, resolved against the BaseAddress of the named client. The form sends
      // grant_type client_credentials with the configured pair.
      HttpResponseMessage response = await _httpClient.PostAsync("admin/oauth/access_token", body);
      if (!response.IsSuccessStatusCode)
      {
        var responseContent = await response.Content.ReadAsStringAsync();
        var errorMessage = $"Get access token error: HTTP {(int)response.StatusCode} ({response.ReasonPhrase}) returned: Response body: {responseContent}";
        _logger.LogError(errorMessage);
        throw new HttpRequestException(errorMessage);
      }

      var newToken = await response.Content.ReadFromJsonAsync<TokenInfo>();

      tokenInfo = newToken;
    }

    public class TokenInfo
    {

      [JsonPropertyName("access_token")]
      public required string AccessToken { get; set; }

      [JsonIgnore] private DateTimeOffset? expiresAfter;

      [JsonPropertyName("expires_in")]
      public int ExpiresIn
      {
        set
        {
          // Subtracts 60 seconds so the token counts as expired a minute early. For example,
          // expires_in 3600 read at time T gives T plus 3540 seconds; the clock starts at
          // deserialization, not at the request.
          expiresAfter = DateTimeOffset.UtcNow.AddSeconds(value - 60);
        }
      }

      /// <summary>
      /// When expires_in was never set, as for the configured AccessToken or a response without it,
      /// the getter caches and returns MaxValue. The token then never expires, and the fast path
      /// always returns it.
      /// </summary>
      public DateTimeOffset ExpiresAfter
      {
        get
        {
          // Default to MaxValue if null
          expiresAfter ??= DateTimeOffset.MaxValue;
          return expiresAfter.Value;
        }
      }

      [JsonPropertyName("scope")]
      public required string Scope { get; set; }
    }
  }
}
