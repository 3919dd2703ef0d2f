/*
 * Logs GraphQL request and response bodies at Debug level around the rest of the handler pipeline.
 * A body is read only when Debug logging is enabled, so the bodies cost nothing to produce
 * otherwise.
 */
using Microsoft.Extensions.Logging;

namespace Renraro.ShopifyConnector.ShopifyApiClient;

public class ShopifyGraphQLLoggingHandler : DelegatingHandler
{
    private readonly ILogger<ShopifyGraphQLLoggingHandler> _logger;
    public ShopifyGraphQLLoggingHandler(ILogger<ShopifyGraphQLLoggingHandler> logger)
    {
        _logger = logger;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        // Requests without content, such as bodiless GETs, skip the request log entirely.
        if (_logger.IsEnabled(LogLevel.Debug) && request.Content != null)
        {
            var requestBody = await request.Content.ReadAsStringAsync(cancellationToken);
            _logger.LogDebug("GraphQL request to {RequestUri}: {RequestBody}", request.RequestUri, requestBody);
        }

        var response = await base.SendAsync(request, cancellationToken);

        // The response is logged for any status code, including failures, and is then returned to
        // the caller as the same object.
        if (_logger.IsEnabled(LogLevel.Debug))
        {
            var responseBody = await response.Content.ReadAsStringAsync(cancellationToken);
            _logger.LogDebug("GraphQL response ({StatusCode}): {ResponseBody}", (int)response.StatusCode, responseBody);
        }

        return response;
    }
}
