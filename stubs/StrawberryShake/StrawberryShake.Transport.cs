// Stand-in for the StrawberryShake runtime (transport: connection contract and the HTTP
// connection), written from this project's call sites because the package registry here does not
// serve StrawberryShake.

using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake.Json;

namespace StrawberryShake.Transport
{
    /// <summary>Sends an operation request and returns the raw response.</summary>
    public interface IConnection<TResponseBody> where TResponseBody : class
    {
        /// <summary>
        /// Transport failures come back as <see cref="Response{TBody}.Exception"/>; only
        /// cancellation of <paramref name="cancellationToken"/> throws.
        /// </summary>
        Task<Response<TResponseBody>> ExecuteAsync(
            OperationRequest request,
            CancellationToken cancellationToken = default);
    }

    /// <summary>A response body (if one could be read) and the transport failure (if any).</summary>
    public sealed class Response<TBody> where TBody : class
    {
        public Response(TBody? body, Exception? exception, int? statusCode = null)
        {
            Body = body;
            Exception = exception;
            StatusCode = statusCode;
        }

        public TBody? Body { get; }

        public Exception? Exception { get; }

        public int? StatusCode { get; }
    }
}

namespace StrawberryShake.Transport.Http
{
    public interface IHttpConnection : IConnection<JsonDocument>
    {
    }

    /// <summary>
    /// POSTs the request as JSON. The client comes from the request's context data
    /// (<c>...HttpConnection.HttpClient</c>) or else from the factory, called once per request;
    /// the address from the context data (<c>...HttpConnection.RequestUri</c>) or else the
    /// client's BaseAddress. Holds no per-call state.
    /// </summary>
    public sealed class HttpConnection : IHttpConnection
    {
        // Context data keys; generated WithRequestUri/WithHttpClient also name them as members.
        public const string RequestUri = "StrawberryShake.Transport.Http.HttpConnection.RequestUri";
        public const string HttpClient = "StrawberryShake.Transport.Http.HttpConnection.HttpClient";

        private const string RequestUriKey = RequestUri;
        private const string HttpClientKey = HttpClient;

        private readonly Func<HttpClient> _createClient;

        public HttpConnection(Func<HttpClient> createClient)
        {
            _createClient = createClient ?? throw new ArgumentNullException(nameof(createClient));
        }

        public async Task<Response<JsonDocument>> ExecuteAsync(
            OperationRequest request,
            CancellationToken cancellationToken = default)
        {
            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            HttpClient client =
                request.ContextData.TryGetValue(HttpClientKey, out object? c) && c is HttpClient given
                    ? given
                    : _createClient();

            Uri? requestUri =
                request.ContextData.TryGetValue(RequestUriKey, out object? u) && u is Uri uri
                    ? uri
                    : client.BaseAddress;

            if (requestUri is null)
            {
                return new Response<JsonDocument>(null, new InvalidOperationException(
                    "No GraphQL endpoint: the HttpClient has no BaseAddress and the request sets no RequestUri."));
            }

            // Buffered content: handlers in the client's pipeline read it and send the same
            // message again (throttling, re-authentication).
            var content = new ByteArrayContent(JsonRequestWriter.WriteRequestBody(request));
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json") { CharSet = "utf-8" };

            using var message = new HttpRequestMessage(HttpMethod.Post, requestUri) { Content = content };
            message.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            try
            {
                using HttpResponseMessage response = await client
                    .SendAsync(message, HttpCompletionOption.ResponseContentRead, cancellationToken)
                    .ConfigureAwait(false);

                string text = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
                int status = (int)response.StatusCode;

                Exception? httpError = response.IsSuccessStatusCode
                    ? null
                    : new HttpRequestException(
                        $"HTTP {status} ({response.ReasonPhrase}) from {requestUri}.",
                        null,
                        response.StatusCode);

                if (string.IsNullOrWhiteSpace(text))
                {
                    return new Response<JsonDocument>(
                        null,
                        httpError ?? new HttpRequestException($"HTTP {status}: empty response body from {requestUri}."),
                        status);
                }

                JsonDocument document;
                try
                {
                    document = JsonDocument.Parse(text);
                }
                catch (JsonException ex)
                {
                    return new Response<JsonDocument>(
                        null,
                        httpError ?? new HttpRequestException(
                            $"HTTP {status}: the response body from {requestUri} is not JSON.", ex),
                        status);
                }

                return new Response<JsonDocument>(document, httpError, status);
            }
            catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Connection failures, timeouts: reported as a result error, not thrown.
                return new Response<JsonDocument>(null, ex);
            }
        }
    }
}
