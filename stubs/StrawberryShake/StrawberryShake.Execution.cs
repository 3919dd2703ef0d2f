// Stand-in for the StrawberryShake runtime (result building and storeless execution), written
// from this project's call sites because the package registry here does not serve StrawberryShake.

using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake.Json;
using StrawberryShake.Transport;

namespace StrawberryShake
{
    /// <summary>
    /// Base of the generated result builders: reads <c>data</c>, <c>errors</c> and <c>extensions</c>
    /// from a GraphQL response. The subclass turns <c>data</c> into a result info
    /// (<see cref="BuildData"/>) and its factory turns that into the result.
    /// </summary>
    public abstract class OperationResultBuilder<TResultData>
        : IOperationResultBuilder<JsonDocument, TResultData>
        where TResultData : class
    {
        protected OperationResultBuilder()
        {
        }

        protected abstract IOperationResultDataFactory<TResultData> ResultDataFactory { get; }

        /// <summary>Builds the result info from the response's <c>data</c> object.</summary>
        protected abstract IOperationResultDataInfo BuildData(JsonElement obj);

        /// <summary>
        /// Never throws for GraphQL, HTTP or data errors: they all end up in
        /// <see cref="IOperationResult.Errors"/>. The caller keeps ownership of the body.
        /// </summary>
        public IOperationResult<TResultData> Build(Response<JsonDocument> response)
        {
            if (response is null)
            {
                throw new ArgumentNullException(nameof(response));
            }

            TResultData? data = null;
            IOperationResultDataInfo? dataInfo = null;
            IReadOnlyDictionary<string, object?>? extensions = null;
            var errors = new List<IClientError>();

            if (response.Body is { } body)
            {
                JsonElement root = body.RootElement;

                if (root.ValueKind == JsonValueKind.Object)
                {
                    if (root.TryGetProperty("errors", out JsonElement errorsElement))
                    {
                        AddErrors(errorsElement, errors);
                    }

                    if (root.TryGetProperty("data", out JsonElement dataElement)
                        && dataElement.ValueKind == JsonValueKind.Object)
                    {
                        try
                        {
                            dataInfo = BuildData(dataElement);
                            data = ResultDataFactory.Create(dataInfo);
                        }
                        catch (OperationCanceledException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            dataInfo = null;
                            data = null;
                            errors.Add(new ClientError(
                                "The response data could not be read: "
                                + ex.GetType().Name + ": " + ex.Message,
                                exception: ex));
                        }
                    }

                    if (root.TryGetProperty("extensions", out JsonElement extensionsElement)
                        && extensionsElement.ValueKind == JsonValueKind.Object)
                    {
                        extensions = JsonValueReader.ReadObject(extensionsElement);
                    }
                }
                else
                {
                    errors.Add(new ClientError(
                        "The response is not a GraphQL result object: " + Truncate(root.GetRawText())));
                }
            }

            if (response.Exception is { } exception)
            {
                // Listed even next to the server's own errors, so a transport failure is never lost.
                errors.Add(new ClientError(exception.Message, exception: exception));
            }

            if (errors.Count == 0 && data is null)
            {
                errors.Add(new ClientError(response.Body is null
                    ? "The server returned no response body."
                    : "The response contains neither data nor errors."));
            }

            return new OperationResult<TResultData>(data, dataInfo, errors, extensions);
        }

        private static void AddErrors(JsonElement errorsElement, List<IClientError> errors)
        {
            switch (errorsElement.ValueKind)
            {
                case JsonValueKind.Array:
                    foreach (JsonElement error in errorsElement.EnumerateArray())
                    {
                        errors.Add(ReadError(error));
                    }
                    break;

                case JsonValueKind.String:
                    // e.g. {"errors": "[API] Invalid API key or access token"}
                    errors.Add(new ClientError(errorsElement.GetString() ?? string.Empty));
                    break;

                case JsonValueKind.Null:
                case JsonValueKind.Undefined:
                    break;

                default:
                    errors.Add(new ClientError(errorsElement.GetRawText()));
                    break;
            }
        }

        private static IClientError ReadError(JsonElement error)
        {
            if (error.ValueKind == JsonValueKind.String)
            {
                return new ClientError(error.GetString() ?? string.Empty);
            }

            if (error.ValueKind != JsonValueKind.Object)
            {
                return new ClientError(error.GetRawText());
            }

            string message =
                error.TryGetProperty("message", out JsonElement m) && m.ValueKind == JsonValueKind.String
                    ? m.GetString() ?? string.Empty
                    : "Unknown GraphQL error: " + Truncate(error.GetRawText());

            string? code = null;
            IReadOnlyDictionary<string, object?>? extensions = null;
            if (error.TryGetProperty("extensions", out JsonElement ext) && ext.ValueKind == JsonValueKind.Object)
            {
                extensions = JsonValueReader.ReadObject(ext);
                if (ext.TryGetProperty("code", out JsonElement c) && c.ValueKind == JsonValueKind.String)
                {
                    code = c.GetString();
                }
            }

            List<object>? path = null;
            if (error.TryGetProperty("path", out JsonElement p) && p.ValueKind == JsonValueKind.Array)
            {
                path = new List<object>();
                foreach (JsonElement segment in p.EnumerateArray())
                {
                    if (segment.ValueKind == JsonValueKind.Number && segment.TryGetInt32(out int index))
                    {
                        path.Add(index);
                    }
                    else
                    {
                        path.Add(segment.ValueKind == JsonValueKind.String
                            ? segment.GetString() ?? string.Empty
                            : segment.GetRawText());
                    }
                }
            }

            List<(int Line, int Column)>? locations = null;
            if (error.TryGetProperty("locations", out JsonElement l) && l.ValueKind == JsonValueKind.Array)
            {
                locations = new List<(int Line, int Column)>();
                foreach (JsonElement location in l.EnumerateArray())
                {
                    locations.Add((ReadInt(location, "line"), ReadInt(location, "column")));
                }
            }

            return new ClientError(message, code, path, locations, null, extensions);
        }

        private static int ReadInt(JsonElement obj, string name) =>
            obj.GetPropertyOrNull(name) is { ValueKind: JsonValueKind.Number } value
            && value.TryGetInt32(out int result)
                ? result
                : 0;

        private static string Truncate(string text) =>
            text.Length <= 500 ? text : text.Substring(0, 500) + "…";
    }

    /// <summary>
    /// Executes operations straight over the connection, without an entity store: one request,
    /// one result. Holds no per-call state, so one instance serves concurrent calls.
    /// </summary>
    public sealed class StorelessOperationExecutor<TResponseBody, TResultData>
        : IOperationExecutor<TResultData>
        where TResponseBody : class
        where TResultData : class
    {
        private readonly IConnection<TResponseBody> _connection;
        private readonly Func<IOperationResultBuilder<TResponseBody, TResultData>> _resultBuilder;
        private readonly Func<IResultPatcher<TResponseBody>> _resultPatcher;

        public StorelessOperationExecutor(
            IConnection<TResponseBody> connection,
            Func<IOperationResultBuilder<TResponseBody, TResultData>> resultBuilder,
            Func<IResultPatcher<TResponseBody>> resultPatcher)
        {
            _connection = connection ?? throw new ArgumentNullException(nameof(connection));
            _resultBuilder = resultBuilder ?? throw new ArgumentNullException(nameof(resultBuilder));
            // Kept for the constructor's shape only: there are no incremental payloads to patch.
            _resultPatcher = resultPatcher ?? throw new ArgumentNullException(nameof(resultPatcher));
        }

        public async Task<IOperationResult<TResultData>> ExecuteAsync(
            OperationRequest request,
            CancellationToken cancellationToken = default)
        {
            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // Resolved on use: a builder that cannot find its serializers throws here, which is a
            // configuration error and is meant to surface.
            IOperationResultBuilder<TResponseBody, TResultData> builder = _resultBuilder();

            Response<TResponseBody> response =
                await _connection.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);

            try
            {
                return builder.Build(response);
            }
            finally
            {
                // The built result holds copies only, so the parsed body can go.
                (response.Body as IDisposable)?.Dispose();
            }
        }

        /// <summary>
        /// A cold sequence: every subscription runs the request once and then completes.
        /// Disposing the subscription cancels the request. The strategy is ignored (no store).
        /// </summary>
        public IObservable<IOperationResult<TResultData>> Watch(
            OperationRequest request,
            ExecutionStrategy? strategy = null)
        {
            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // Each subscription gets at most one result and then completes in this stub, unlike
            // StrawberryShake, whose observable passes on every response the connection streams,
            // as a subscription operation produces.
            return new SingleResultObservable(this, request);
        }

        private sealed class SingleResultObservable : IObservable<IOperationResult<TResultData>>
        {
            private readonly StorelessOperationExecutor<TResponseBody, TResultData> _executor;
            private readonly OperationRequest _request;

            public SingleResultObservable(
                StorelessOperationExecutor<TResponseBody, TResultData> executor,
                OperationRequest request)
            {
                _executor = executor;
                _request = request;
            }

            public IDisposable Subscribe(IObserver<IOperationResult<TResultData>> observer)
            {
                if (observer is null)
                {
                    throw new ArgumentNullException(nameof(observer));
                }

                var subscription = new Subscription();
                _ = RunAsync(observer, subscription);
                return subscription;
            }

            private async Task RunAsync(
                IObserver<IOperationResult<TResultData>> observer,
                Subscription subscription)
            {
                IOperationResult<TResultData> result;
                try
                {
                    result = await _executor
                        .ExecuteAsync(_request, subscription.Token)
                        .ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    if (!subscription.IsDisposed)
                    {
                        observer.OnError(ex);
                    }
                    return;
                }

                if (!subscription.IsDisposed)
                {
                    observer.OnNext(result);
                    observer.OnCompleted();
                }
            }
        }

        private sealed class Subscription : IDisposable
        {
            private readonly CancellationTokenSource _cts = new();
            private int _disposed;

            public CancellationToken Token => _cts.Token;

            public bool IsDisposed => Volatile.Read(ref _disposed) != 0;

            public void Dispose()
            {
                if (Interlocked.Exchange(ref _disposed, 1) == 0)
                {
                    _cts.Cancel();
                }
            }
        }
    }
}
