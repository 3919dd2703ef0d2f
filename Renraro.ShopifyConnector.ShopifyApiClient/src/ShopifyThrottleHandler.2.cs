using System.Text.Json;
using Microsoft.Extensions.Logging;

namespace Renraro.ShopifyConnector.ShopifyApiClient;

public class ShopifyThrottleState
{
    private readonly object _lock = new();
    private DateTimeOffset _pauseUntil = DateTimeOffset.MinValue;

    public TimeSpan GetDelay()
    {
        lock (_lock)
        {
            var remaining = _pauseUntil - DateTimeOffset.UtcNow;
            return remaining > TimeSpan.Zero ? remaining : TimeSpan.Zero;
        }
    }

    public void PauseFor(TimeSpan duration)
    {
        lock (_lock)
        {
            var pauseUntil = DateTimeOffset.UtcNow + duration;
            if (pauseUntil > _pauseUntil)
            {
                _pauseUntil = pauseUntil;
            }
        }
    }
}

public class ShopifyThrottleHandler : DelegatingHandler
{
    // GraphQL API error: https://shopify.dev/docs/api/usage/limits#exceeding-the-rate-limit
    // Too Many Requests HTTP Status Code: https://developer.mozilla.org/en-US/docs/Web/HTTP/Status/429 and https://shopify.dev/docs/storefronts/headless/hydrogen/cache-subrequests#http-429
    // Exceeding the single-resource rate limit error: https://shopify.dev/docs/api/usage/limits#exceeding-the-single-resource-rate-limit
    private record struct Retry(TimeSpan Delay, bool PauseAll);

    public const int MaxRetries = 10;
    public const double LowWatermarkRatio = 0.2;
    public const int DefaultRetryAfterSeconds = 2;
    public const int TooManyParallelRequestsRetryAfterSeconds = 1;
    public const string ThrottledCode = "THROTTLED";

    private readonly ShopifyThrottleState _throttleState;
    private readonly ILogger<ShopifyThrottleHandler> _logger;

    public ShopifyThrottleHandler(ShopifyThrottleState throttleState, ILogger<ShopifyThrottleHandler> logger)
    {
        _throttleState = throttleState;
        _logger = logger;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        // Buffer the content written by upstream handlers,
        // so the request content can be retried if the request is throttled by Shopify
        if (request.Content != null)
        {
            await request.Content.LoadIntoBufferAsync();
        }

        var retryCount = 0;
        while (true)
        {
            var delay = _throttleState.GetDelay();
            if (delay > TimeSpan.Zero)
            {
                await Task.Delay(delay, cancellationToken);
            }

            var response = await base.SendAsync(request, cancellationToken);

            Retry? retry = response switch
            {
                // Shopify host is hit with high traffic (TooManyRequests)
                { StatusCode: System.Net.HttpStatusCode.TooManyRequests } =>
                    new(response.Headers.RetryAfter?.Delta ?? TimeSpan.FromSeconds(DefaultRetryAfterSeconds), PauseAll: true),

                // For GraphQL client calls, status code 200 does not ensure there are no errors; the response body
                // needs to be checked for throttle errors as well
                { IsSuccessStatusCode: true } => await handleThrottleStatus(response, cancellationToken),

                _ => null,
            };

            if (retry == null || retryCount >= MaxRetries)
            {
                return response;
            }

            response.Dispose();
            if (retry.Value.PauseAll)
            {
                _logger.LogDebug($"Shopify rate limit is hit, retry #{retryCount + 1} in {retry.Value.Delay.TotalSeconds:0.0} seconds");
                _throttleState.PauseFor(retry.Value.Delay);
            }
            else
            {
                _logger.LogDebug($"Too many parallel requests for the same product, retry #{retryCount + 1} in {retry.Value.Delay.TotalSeconds:0.0} seconds");
                await Task.Delay(retry.Value.Delay, cancellationToken);
            }

            retryCount++;
        }
    }

    private async Task<Retry?> handleThrottleStatus(HttpResponseMessage response, CancellationToken cancellationToken)
    {
        try
        {
            var responseContent = await response.Content.ReadAsStringAsync(cancellationToken);
            using var doc = JsonDocument.Parse(responseContent);
            var root = doc.RootElement;

            // Extract errors
            var errorCodes = new List<string>();
            if (root.TryGetProperty("errors", out var errorsElement) && errorsElement.ValueKind == JsonValueKind.Array)
            {
                foreach (var error in errorsElement.EnumerateArray())
                {
                    // GraphQL standard requires "message" in every error. Shopify throttle info is in "extensions.code"
                    if (error.TryGetProperty("extensions", out var extensions) && extensions.TryGetProperty("code", out var codeElement) && codeElement.ValueKind == JsonValueKind.String)
                    {
                        errorCodes.Add(codeElement.GetString()!);
                    }
                }
            }

            // Without the throttle status in the extensions, only the error codes can tell whether to retry
            if (!root.TryGetProperty("extensions", out var rootExtensions) || !rootExtensions.TryGetProperty("cost", out var cost) || !cost.TryGetProperty("throttleStatus", out var throttleStatus))
            {
                return getRetryFromErrorCodes(errorCodes);
            }

            var requestedQueryCost = cost.TryGetProperty("requestedQueryCost", out var requestedCostElement) && requestedCostElement.ValueKind == JsonValueKind.Number ? requestedCostElement.GetDouble() : 0;
            var maximumAvailable = throttleStatus.GetProperty("maximumAvailable").GetDouble();
            var currentlyAvailable = throttleStatus.GetProperty("currentlyAvailable").GetDouble();
            var restoreRate = throttleStatus.GetProperty("restoreRate").GetDouble();

            if (restoreRate <= 0)
            {
                return getRetryFromErrorCodes(errorCodes);
            }

            // Calculating wait time if there is a THROTTLED error in the response
            // Inspired by Shopify Admin API rate limits:
            // https://shopify.dev/docs/api/admin-graphql/latest/queries/bulkoperationrunquery#rate-limits and
            // https://shopify.dev/docs/api/usage/rate-limits#calculate-the-wait-time-between-requests
            if (errorCodes.Contains(ThrottledCode))
            {
                var waitTime = Math.Max(requestedQueryCost - currentlyAvailable, 0) + (maximumAvailable * LowWatermarkRatio);
                return new Retry(TimeSpan.FromSeconds(Math.Max(1, waitTime / restoreRate)), PauseAll: true);
            }

            // Pause when the rate limit bucket is low to avoid hitting THROTTLED errors.
            // A fixed low watermark of 20% of the bucket size is used; the restore rate is the number of points per second
            var lowWatermark = maximumAvailable * LowWatermarkRatio;
            if (currentlyAvailable < lowWatermark)
            {
                var retryAfter = TimeSpan.FromSeconds((lowWatermark - currentlyAvailable) / restoreRate);
                _logger.LogDebug($"Shopify rate limit bucket is low ({currentlyAvailable:0}/{maximumAvailable:0}), pause requests for {retryAfter.TotalSeconds:0.0} seconds");
                _throttleState.PauseFor(retryAfter);
            }

            return getRetryFromErrorCodes(errorCodes);
        }
        catch (Exception e) when (e is JsonException or InvalidOperationException or KeyNotFoundException)
        {
            return null;
        }
    }

    private static Retry? getRetryFromErrorCodes(List<string> errorCodes)
    {
        if (errorCodes.Contains(ThrottledCode))
        {
            return new Retry(TimeSpan.FromSeconds(DefaultRetryAfterSeconds), PauseAll: true);
        }

        if (errorCodes.Contains("TOO_MANY_PARALLEL_REQUESTS_FOR_THIS_PRODUCT"))
        {
            return new Retry(TimeSpan.FromSeconds(TooManyParallelRequestsRetryAfterSeconds), PauseAll: false);
        }

        return null;
    }
}
