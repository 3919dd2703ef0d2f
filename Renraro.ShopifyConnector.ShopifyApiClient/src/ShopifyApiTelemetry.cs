/*
 * Holds the one ActivitySource and the one Meter that the GraphQL handlers record on, both named
 * Renraro.ShopifyConnector.ShopifyApi. ShopifyGraphQLTelemetryHandler starts an activity per
 * operation, and ShopifyThrottleHandler records the query cost, the throttle pauses and the
 * retries. The connector's telemetry subscribes to this name with AddSource and AddMeter, so
 * renaming it stops the export. Until a listener subscribes, the source and the instruments do
 * nothing.
 */
using System.Diagnostics;
using System.Diagnostics.Metrics;

namespace Renraro.ShopifyConnector.ShopifyApiClient;

/// <summary>
/// The activity source and the instruments of the Shopify GraphQL client.
/// </summary>
public static class ShopifyApiTelemetry
{
    /// <summary>
    /// Name of both the activity source and the meter.
    /// </summary>
    public const string SourceName = "Renraro.ShopifyConnector.ShopifyApi";

    public static readonly ActivitySource ActivitySource = new(SourceName);
    public static readonly Meter Meter = new(SourceName);

    /// <summary>
    /// The actual query cost Shopify reports for a request, tagged with the GraphQL operation name.
    /// </summary>
    public static readonly Histogram<double> QueryCost = Meter.CreateHistogram<double>(
        "shopify.graphql.query_cost", "{point}",
        "Actual query cost reported by Shopify, by GraphQL operation name");

    /// <summary>
    /// The unit "s" means callers record the pause in seconds.
    /// </summary>
    public static readonly Histogram<double> ThrottlePauses = Meter.CreateHistogram<double>(
        "shopify.throttle.pause.duration", "s",
        "Duration of the pauses of all requests caused by the Shopify rate limits");

    /// <summary>
    /// One count per retried request, tagged with the throttle reason.
    /// </summary>
    public static readonly Counter<long> ThrottleRetries = Meter.CreateCounter<long>(
        "shopify.throttle.retries", "{retry}",
        "Number of requests retried because of the Shopify rate limits, by reason");
}
