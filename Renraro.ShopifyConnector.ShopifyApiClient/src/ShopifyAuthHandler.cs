/*
 * Adds the store access token to each outgoing request and, when the store answers 401, renews the
 * token and sends the same request once more, returning that second response whatever its status.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Renraro.ShopifyConnector.ShopifyApiClient;

public class ShopifyAuthHandler : DelegatingHandler
{
    private readonly ITokenService _tokenService;

    public ShopifyAuthHandler(ITokenService tokenService)
    {
        _tokenService = tokenService;
    }
    
    protected override async Task<HttpResponseMessage> SendAsync(
        HttpRequestMessage request,
        CancellationToken cancellationToken)
    {
        var token = await _tokenService.GetTokenAsync();
        
        // Removing first keeps exactly one token header even if the request already carries one.
        request.Headers.Remove("X-Shopify-Access-Token");
        request.Headers.Add("X-Shopify-Access-Token", token);

        var response = await base.SendAsync(request, cancellationToken);

        // Retry with renewed token on 401
        if (response.StatusCode == HttpStatusCode.Unauthorized)
        {
            // Only one renewal per send: a second 401 goes back to the caller and is not retried.
            var renewedToken = await _tokenService.RenewTokenAsync();
            request.Headers.Remove("X-Shopify-Access-Token");
            request.Headers.Add("X-Shopify-Access-Token", renewedToken);
            response.Dispose();
            response = await base.SendAsync(request, cancellationToken);
        }

        return response;
    }
    
}
