/*
 * Writes the GraphQL request body, then the response status and body, to the debug log around the
 * inner send. When debug logging is off, neither body is read at all.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Http;
using Microsoft.Extensions.Logging;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    public class ShopifyGraphQLLoggingHandler : DelegatingHandler
    {
        private readonly ILogger<ShopifyGraphQLLoggingHandler> _logger;

        public ShopifyGraphQLLoggingHandler(ILogger<ShopifyGraphQLLoggingHandler> logger)
        {
            _logger = logger;
        }

        protected override async Task<HttpResponseMessage> SendAsync(
            HttpRequestMessage request,
            CancellationToken cancellationToken)
        {
            // A request with no content, such as a GET, has no body to log.
            if (_logger.IsEnabled(LogLevel.Debug) && request.Content != null)
            {
                var requestBody = await request.Content.ReadAsStringAsync(cancellationToken);
                _logger.LogDebug("GraphQL request to {RequestUri}: {RequestBody}", request.RequestUri, requestBody);
            }

            var response = await base.SendAsync(request, cancellationToken);

            if (_logger.IsEnabled(LogLevel.Debug))
            {
                // The whole response body is read into a string here, before the response is
                // handed back to the caller.
                var responseBody = await response.Content.ReadAsStringAsync(cancellationToken);
                _logger.LogDebug("GraphQL response ({StatusCode}): {ResponseBody}",
                    (int)response.StatusCode, responseBody);
            }

            return response;
        }
    }
}
