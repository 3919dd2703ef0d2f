/*
 * Finds each GraphQL request's operation name and type, stores the name in the request options for
 * later handlers, and runs the inner send inside an activity tagged with both. A body is parsed
 * only when there is content and something listens to the activity source or the query cost
 * instrument. Otherwise the request passes straight through.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.Metrics;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace Renraro.ShopifyConnector.ShopifyApiClient;

/// <summary>
/// Wraps GraphQL calls in ActivitySource.StartActivity
/// and tags the activity with the GraphQL operation name and type.
/// </summary>
/// <remarks>
/// Unsuccessful responses and exceptions are recorded as failed Activity statuses;
/// exceptions are rethrown.
/// </remarks>
public partial class ShopifyGraphQLTelemetryHandler : DelegatingHandler
{
    /// <summary>
    /// Key for the operation name in the request options; it is set only when a name was found.
    /// </summary>
    public static readonly HttpRequestOptionsKey<string> OperationNameOption = new("Renraro.GraphQLOperationName");

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        if (request.Content is not null
            && (ShopifyApiTelemetry.ActivitySource.HasListeners() || ShopifyApiTelemetry.QueryCost.Enabled))
        {
            // Load the body (may already be buffered) so we can read the operation name.
            await request.Content.LoadIntoBufferAsync();
            // LoadIntoBufferAsync above makes the content readable again, so reading the bytes
            // here leaves the body intact for the inner handler.
            var body = await request.Content.ReadAsByteArrayAsync(cancellationToken);
            var operation = GetOperation(body);
            if (operation.Name is not null)
                request.Options.Set(OperationNameOption, operation.Name);

            // With no listener, StartActivity returns null, which is why the checks below exist;
            // the using ends the activity whether the send returns or throws.
            using var activity = ShopifyApiTelemetry.ActivitySource.StartActivity(
                $"GraphQL {operation.Name ?? "operation"}", ActivityKind.Internal);
            if (activity is not null)
            {
                activity.SetTag("graphql.operation.name", operation.Name);
                activity.SetTag("graphql.operation.type", operation.Type);
            }
            try
            {
                var response = await base.SendAsync(request, cancellationToken);
                if (activity is not null && !response.IsSuccessStatusCode)
                    activity.SetStatus(ActivityStatusCode.Error, $"HTTP {(int)response.StatusCode}");
                return response;
            }
            catch (Exception ex)
            {
                if (activity is not null)
                {
                    activity.SetStatus(ActivityStatusCode.Error, ex.Message);
                    activity.AddException(ex);
                }
                throw;
            }
        }
        return await base.SendAsync(request, cancellationToken);
    }

    // GraphQL request: {"query": "query GetDefinitions($first: Int) { ... }", "variables": {...}}
    public static GraphQLOperation GetOperation(ReadOnlySpan<byte> body)
    {
        string? name = null, query = null;
        try
        {
            var reader = new Utf8JsonReader(body);
            if (reader.Read() && reader.TokenType == JsonTokenType.StartObject)
                while (reader.Read() && reader.TokenType == JsonTokenType.PropertyName)
                {
                    // The property name is tested here, before Read moves the reader onto its
                    // value.
                    bool isName = reader.ValueTextEquals("operationName"), isQuery = reader.ValueTextEquals("query");
                    reader.Read();
                    // Any other value, including a nested object or array, is skipped so the next
                    // Read lands on the next property; the loop stops at the closing brace.
                    if (isName && reader.TokenType == JsonTokenType.String) name = reader.GetString();
                    else if (isQuery && reader.TokenType == JsonTokenType.String) query = reader.GetString();
                    else reader.Skip();
                }
        }
        catch (JsonException) { }
        if (query is null)
            return new GraphQLOperation(name, null);
        var match = operationRegex().Match(query);
        // A query without a keyword, such as "{ shop { name } }", is GraphQL shorthand for a
        // query, so its type is "query".
        if (!match.Success)
            return new GraphQLOperation(name, query.TrimStart().StartsWith('{') ? "query" : null);
        // An explicit operationName wins. For "mutation productUpdate($id: ID!) {...}" with no
        // operationName, this gives name "productUpdate" and type "mutation". For "query { shop
        // }", the name group fails and the name stays null.
        return new GraphQLOperation(name ?? (match.Groups[2].Success ? match.Groups[2].Value : null), match.Groups[1].Value);
    }

    /// <summary>Source-generated regex matching the operation type and optional operation name.</summary>
    [GeneratedRegex(@"^\s*(query|mutation|subscription)\b\s*([_A-Za-z][_0-9A-Za-z]*)?")]
    private static partial Regex operationRegex();

    public record struct GraphQLOperation(string? Name, string? Type);
}
