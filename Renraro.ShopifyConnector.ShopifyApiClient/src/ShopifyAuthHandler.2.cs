/*
 * Sets the store access token header on each request passed down the handler chain and, when the
 * response is a 401, asks the token service for a renewed token and sends the same request object
 * once more.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient;

public class ShopifyAuthHandler : DelegatingHandler
{
    private readonly ITokenService _tokenService;

    public ShopifyAuthHandler(ITokenService tokenService)
    {
        _tokenService = tokenService;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var t = await _tokenService.GetTokenAsync();
        request.Headers.Remove("X-Shopify-Access-Token");
        request.Headers.Add("X-Shopify-Access-Token", t);
        var response = await base.SendAsync(request, cancellationToken);
        if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
        {
            var newToken = await _tokenService.RenewTokenAsync();
            request.Headers.Remove("X-Shopify-Access-Token");
            request.Headers.Add("X-Shopify-Access-Token", newToken);
            // The first 401 response is disposed before the resend because only the second
            // response is returned to the caller.
            response.Dispose();
            response = await base.SendAsync(request, cancellationToken);
        }
        return response;
    }
}
