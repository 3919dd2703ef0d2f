/*
 * Wraps outgoing GraphQL HTTP calls so they stay within the store's rate limits. Before each send
 * it waits for any delay held in the shared ShopifyThrottleState. It then reads each successful
 * response's cost and throttle status to decide whether to retry that request, pause every
 * request, or return as is. A 429 status and a THROTTLED error code pause every request, while a
 * parallel-request error code delays only the current one. Query cost, retries and pauses are
 * recorded as metrics and as tags or events on the current operation activity.
 */
using System.Diagnostics;
using System.Net;
using System.Text.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace Renraro.ShopifyConnector.ShopifyApiClient;

public class ShopifyThrottleHandler : DelegatingHandler
{
    /// <summary>
    /// Caps retries, not sends: a request is sent at most MaxRetries + 1 times, and the last
    /// response is returned whatever it holds.
    /// </summary>
    public const int MaxRetries = 10;
    /// <summary>
    /// Share of the bucket's maximum that should stay free; with a maximum of 1000 the low
    /// watermark is 200 points.
    /// </summary>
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
        // Read the body up front so it can be replayed across retries; LoadIntoBufferAsync is a no-op when already buffered
        if (request.Content is not null)
        {
            await request.Content.LoadIntoBufferAsync();
        }
        // Counts retries already made for this request and is compared with MaxRetries before each
        // further attempt.
        var retryCount = 0;
        while (true)
        {
            // Consulted on every attempt, so a pause set by any request sharing this state also
            // holds back this one.
            var delay = _throttleState.GetDelay();
            if (delay > TimeSpan.Zero)
            {
                await Task.Delay(delay, cancellationToken);
            }
            var response = await base.SendAsync(request, cancellationToken);
            Retry? retry;
            if (response.StatusCode == HttpStatusCode.TooManyRequests)
            {
                // A 429 pauses all requests, using the server's Retry-After delta when it gives
                // one and 2 seconds otherwise.
                retry = new Retry(response.Headers.RetryAfter?.Delta ?? TimeSpan.FromSeconds(DefaultRetryAfterSeconds), true);
            }
            else if (response.IsSuccessStatusCode)
            {
                retry = await handleThrottleStatus(response, cancellationToken);
            }
            else
            {
                // Other failure statuses are returned at once, without reading the body or
                // retrying.
                return response;
            }
            if (retry is null || retryCount >= MaxRetries)
            {
                return response;
            }
            // The throttled response is replaced by the next attempt, so it is disposed here
            // rather than by the caller.
            response.Dispose();
            recordRetry(retry.Value, retryCount);
            if (retry.Value.PauseAll)
            {
                _logger.LogDebug($"Shopify rate limit is hit, retry #{retryCount + 1} in {retry.Value.Delay.TotalSeconds:0.0} seconds");
                // Nothing is awaited here; the next loop pass picks the pause up through GetDelay
                // before sending again.
                pauseAll(retry.Value.Delay);
            }
            else
            {
                _logger.LogDebug($"Too many parallel requests for the same product, retry #{retryCount + 1} in {retry.Value.Delay.TotalSeconds:0.0} seconds");
                // Only this request waits; the shared state is not touched, so other requests keep
                // going.
                await Task.Delay(retry.Value.Delay, cancellationToken);
            }
            retryCount++;
        }
    }

    private async Task<Retry?> handleThrottleStatus(HttpResponseMessage response, CancellationToken cancellationToken)
    {
        var content = await response.Content.ReadAsStringAsync(cancellationToken);
        List<string> errorCodes;
        double requestedQueryCost, maximumAvailable, currentlyAvailable, restoreRate;
        double? actualQueryCost;
        try
        {
            using var json = JsonDocument.Parse(content);
            var root = json.RootElement;
            errorCodes = [];
            if (root.TryGetProperty("errors", out var errors) && errors.ValueKind == JsonValueKind.Array)
            {
                foreach (var error in errors.EnumerateArray())
                {
                    if (error.TryGetProperty("extensions", out var extensions)
                        && extensions.TryGetProperty("code", out var code)
                        && code.ValueKind == JsonValueKind.String)
                    {
                        errorCodes.Add(code.GetString()!);
                    }
                }
            }
            // Without a throttleStatus block no cost is recorded, and only the error codes decide
            // whether to retry.
            if (!root.TryGetProperty("extensions", out var ext)
                || !ext.TryGetProperty("cost", out var cost)
                || !cost.TryGetProperty("throttleStatus", out var status))
            {
                return getRetryFromErrorCodes(errorCodes);
            }
            requestedQueryCost = cost.TryGetProperty("requestedQueryCost", out var requestedCost) && requestedCost.ValueKind == JsonValueKind.Number
                ? requestedCost.GetDouble()
                : 0;
            actualQueryCost = cost.TryGetProperty("actualQueryCost", out var actualCost) && actualCost.ValueKind == JsonValueKind.Number
                ? actualCost.GetDouble()
                : null;
            // A missing field throws KeyNotFoundException and a non-number throws
            // InvalidOperationException; both are caught below, so a malformed cost block returns
            // the response without any retry.
            maximumAvailable = status.GetProperty("maximumAvailable").GetDouble();
            currentlyAvailable = status.GetProperty("currentlyAvailable").GetDouble();
            restoreRate = status.GetProperty("restoreRate").GetDouble();
        }
        catch (Exception ex) when (ex is JsonException or InvalidOperationException or KeyNotFoundException)
        {
            return null;
        }
        recordCost(response.RequestMessage, errorCodes, requestedQueryCost, actualQueryCost, currentlyAvailable, maximumAvailable);
        // This guard also keeps the divisions below from dividing by zero or by a negative rate.
        if (restoreRate <= 0)
        {
            // Unknown restore rate, retry when the response would have a usable cost info
            return getRetryFromErrorCodes(errorCodes);
        }
        if (errorCodes.Contains(ThrottledCode))
        {
            // Required cost is known, wait until it's restored plus low watermark, then retry
            var deficit = Math.Max(requestedQueryCost - currentlyAvailable, 0) + (maximumAvailable * LowWatermarkRatio);
            // Example: requested 100, available 30, maximum 1000, restore rate 50 per second gives
            // a deficit of 70 + 200 = 270 and a wait of 5.4 seconds; the wait is never shorter
            // than 1 second.
            return new Retry(TimeSpan.FromSeconds(Math.Max(1, deficit / restoreRate)), true);
        }
        // Did not hit the limit yet, but maybe we should wait to prevent it in the next requests
        var lowWatermark = maximumAvailable * LowWatermarkRatio;
        // With a maximum of 1000, 150 available and a restore rate of 50, the pause is (200 − 150)
        // / 50 = 1 second, yet the response is still returned unless its error codes ask for a
        // retry.
        if (currentlyAvailable < lowWatermark)
        {
            var pause = TimeSpan.FromSeconds((lowWatermark - currentlyAvailable) / restoreRate);
            _logger.LogDebug($"Shopify rate limit bucket is low ({currentlyAvailable:0}/{maximumAvailable:0}), pause requests for {pause.TotalSeconds:0.0} seconds");
            pauseAll(pause);
        }
        return getRetryFromErrorCodes(errorCodes);
    }

    private void pauseAll(TimeSpan duration)
    {
        ShopifyApiTelemetry.ThrottlePauses.Record(duration.TotalSeconds);
        _throttleState.PauseFor(duration);
    }

    private static void recordRetry(Retry retry, int retryCount)
    {
        var reason = retry.PauseAll ? "rate_limit" : "parallel_requests";
        ShopifyApiTelemetry.ThrottleRetries.Add(1, new KeyValuePair<string, object?>("shopify.throttle.reason", reason));
        if (getOperationActivity() is { } activity)
        {
            activity.AddEvent(new ActivityEvent("shopify.throttled", tags: new ActivityTagsCollection
            {
                ["shopify.throttle.reason"] = reason,
                ["shopify.retry.count"] = retryCount + 1,
                ["shopify.retry.delay_seconds"] = retry.Delay.TotalSeconds,
            }));
        }
    }

    private static void recordCost(HttpRequestMessage? request, List<string> errorCodes, double requestedQueryCost, double? actualQueryCost, double currentlyAvailable, double maximumAvailable)
    {
        string? operationName = null;
        // The operation name stays null when the request carries no such option, and the metric is
        // then tagged with null.
        request?.Options.TryGetValue(ShopifyGraphQLTelemetryHandler.OperationNameOption, out operationName);
        // The cost metric is recorded only when the response reports an actual cost.
        if (actualQueryCost.HasValue)
        {
            ShopifyApiTelemetry.QueryCost.Record(actualQueryCost.Value, new KeyValuePair<string, object?>("graphql.operation.name", operationName));
        }
        if (getOperationActivity() is { } activity)
        {
            activity.SetTag("shopify.query_cost.requested", requestedQueryCost);
            activity.SetTag("shopify.query_cost.actual", actualQueryCost);
            activity.SetTag("shopify.throttle.currently_available", currentlyAvailable);
            activity.SetTag("shopify.throttle.maximum_available", maximumAvailable);
            if (errorCodes.Count > 0)
            {
                activity.SetTag("shopify.graphql.error_codes", string.Join(',', errorCodes));
            }
        }
    }

    private static Activity? getOperationActivity()
    {
        var current = Activity.Current;
        // Tags and events are added only when the current activity comes from
        // ShopifyApiTelemetry's source, never to an activity from some other source.
        return current?.Source == ShopifyApiTelemetry.ActivitySource ? current : null;
    }

    private static Retry? getRetryFromErrorCodes(List<string> errorCodes)
    {
        // THROTTLED is checked first, so a response that holds both codes pauses every request.
        if (errorCodes.Contains(ThrottledCode))
        {
            return new Retry(TimeSpan.FromSeconds(DefaultRetryAfterSeconds), true);
        }
        if (errorCodes.Contains(ShopifyApiClient.OnTooManyParallelRequestsCode))
        {
            // Retry only after all pending requests for the same product were put in the queue (this only controls the order of execution)
            return new Retry(TimeSpan.FromSeconds(TooManyParallelRequestsRetryAfterSeconds), false);
        }
        return null;
    }

    /// <summary>
    /// Delay is how long to wait; PauseAll tells whether that wait is shared by all requests or
    /// applies to this request alone.
    /// </summary>
    private record struct Retry(TimeSpan Delay, bool PauseAll);
}
