// Stand-in for the StrawberryShake runtime (core client types), written from this project's call
// sites because the package registry here does not serve StrawberryShake.

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using StrawberryShake.Transport;

namespace StrawberryShake
{
    /// <summary>
    /// One GraphQL request: the document, the operation name and the formatted variables, plus
    /// context data the transport reads (request URI, HttpClient).
    /// </summary>
    public sealed class OperationRequest
    {
        private static readonly IReadOnlyDictionary<string, object?> _noVariables =
            new Dictionary<string, object?>();

        public OperationRequest(
            string? id,
            string name,
            IDocument document,
            IReadOnlyDictionary<string, object?>? variables = null,
            IReadOnlyDictionary<string, object?>? files = null,
            RequestStrategy strategy = RequestStrategy.Default)
        {
            Id = id;
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Document = document ?? throw new ArgumentNullException(nameof(document));
            Variables = variables ?? _noVariables;
            Files = files ?? _noVariables;
            Strategy = strategy;
        }

        public string? Id { get; }

        public string Name { get; }

        public IDocument Document { get; }

        public IReadOnlyDictionary<string, object?> Variables { get; }

        public IReadOnlyDictionary<string, object?> Files { get; }

        public RequestStrategy Strategy { get; }

        /// <summary>Per-request settings, e.g. the transport's RequestUri and HttpClient keys.</summary>
        public IDictionary<string, object?> ContextData { get; } = new Dictionary<string, object?>(StringComparer.Ordinal);
    }

    /// <summary>A GraphQL document: the UTF-8 query text, its kind and its hash.</summary>
    public interface IDocument
    {
        OperationKind Kind { get; }

        ReadOnlySpan<byte> Body { get; }

        DocumentHash Hash { get; }
    }

    public sealed class DocumentHash
    {
        public DocumentHash(string algorithm, string value)
        {
            Algorithm = algorithm ?? throw new ArgumentNullException(nameof(algorithm));
            Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        public string Algorithm { get; }

        public string Value { get; }

        public override string ToString() => Algorithm + ":" + Value;
    }

    public enum OperationKind
    {
        Query,
        Mutation,
        Subscription
    }

    /// <summary>How a client uses its store. Storeless clients accept and ignore it.</summary>
    public enum ExecutionStrategy
    {
        CacheFirst,
        CacheAndNetwork,
        NetworkOnly,
        CacheOnly
    }

    /// <summary>How the request is sent. Only <see cref="Default"/> (the full query text) is used.</summary>
    public enum RequestStrategy
    {
        Default = 0,
        PersistedQuery,
        AutomaticPersistedQuery
    }

    public interface IOperationRequestFactory
    {
        Type ResultType { get; }

        OperationRequest Create(IReadOnlyDictionary<string, object?> variables);
    }

    public interface IOperationExecutor<TResultData> where TResultData : class
    {
        Task<IOperationResult<TResultData>> ExecuteAsync(
            OperationRequest request,
            CancellationToken cancellationToken = default);

        IObservable<IOperationResult<TResultData>> Watch(
            OperationRequest request,
            ExecutionStrategy? strategy = null);
    }

    public interface IOperationResult
    {
        object? Data { get; }

        Type DataType { get; }

        IOperationResultDataInfo? DataInfo { get; }

        /// <summary>GraphQL, transport and result-building errors. Never null.</summary>
        IReadOnlyList<IClientError> Errors { get; }

        IReadOnlyDictionary<string, object?> Extensions { get; }
    }

    public interface IOperationResult<TResultData> : IOperationResult
    {
        new TResultData? Data { get; }
    }

    public sealed class OperationResult<TResultData> : IOperationResult<TResultData>
        where TResultData : class
    {
        private static readonly IReadOnlyDictionary<string, object?> _noExtensions =
            new Dictionary<string, object?>();

        public OperationResult(
            TResultData? data,
            IOperationResultDataInfo? dataInfo,
            IReadOnlyList<IClientError>? errors = null,
            IReadOnlyDictionary<string, object?>? extensions = null)
        {
            Data = data;
            DataInfo = dataInfo;
            Errors = errors ?? Array.Empty<IClientError>();
            Extensions = extensions ?? _noExtensions;
        }

        public TResultData? Data { get; }

        object? IOperationResult.Data => Data;

        public Type DataType => typeof(TResultData);

        public IOperationResultDataInfo? DataInfo { get; }

        public IReadOnlyList<IClientError> Errors { get; }

        public IReadOnlyDictionary<string, object?> Extensions { get; }
    }

    public interface IClientError
    {
        string Message { get; }

        /// <summary>The GraphQL error's <c>extensions.code</c>, e.g. THROTTLED.</summary>
        string? Code { get; }

        IReadOnlyList<object>? Path { get; }

        IReadOnlyList<(int Line, int Column)>? Locations { get; }

        Exception? Exception { get; }

        IReadOnlyDictionary<string, object?>? Extensions { get; }
    }

    public sealed class ClientError : IClientError
    {
        public ClientError(
            string message,
            string? code = null,
            IReadOnlyList<object>? path = null,
            IReadOnlyList<(int Line, int Column)>? locations = null,
            Exception? exception = null,
            IReadOnlyDictionary<string, object?>? extensions = null)
        {
            Message = message ?? throw new ArgumentNullException(nameof(message));
            Code = code;
            Path = path;
            Locations = locations;
            Exception = exception;
            Extensions = extensions;
        }

        public string Message { get; }

        public string? Code { get; }

        public IReadOnlyList<object>? Path { get; }

        public IReadOnlyList<(int Line, int Column)>? Locations { get; }

        public Exception? Exception { get; }

        public IReadOnlyDictionary<string, object?>? Extensions { get; }

        public override string ToString() => Code is null ? Message : Code + ": " + Message;
    }

    public class GraphQLClientException : Exception
    {
        public GraphQLClientException(string message)
            : base(message)
        {
            Errors = Array.Empty<IClientError>();
        }

        public GraphQLClientException(string message, Exception innerException)
            : base(message, innerException)
        {
            Errors = Array.Empty<IClientError>();
        }

        public GraphQLClientException(IEnumerable<IClientError> errors)
            : this(new List<IClientError>(errors ?? throw new ArgumentNullException(nameof(errors))))
        {
        }

        private GraphQLClientException(List<IClientError> errors)
            : base(errors.Count == 0
                ? "Unknown GraphQL client error."
                : string.Join(Environment.NewLine, errors.ConvertAll(e => e.Message)))
        {
            Errors = errors;
        }

        public IReadOnlyList<IClientError> Errors { get; }
    }

    /// <summary>What a result builder extracted from the response, handed to the data factory.</summary>
    public interface IOperationResultDataInfo
    {
        IReadOnlyCollection<EntityId> EntityIds { get; }

        ulong Version { get; }

        IOperationResultDataInfo WithVersion(ulong version);
    }

    // The snapshot is always null here (no store). It is declared non-nullable with a null
    // default so that implementations may declare it either way without nullability warnings.
    public interface IOperationResultDataFactory
    {
        Type ResultType { get; }

        object? Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot snapshot = null!);
    }

    public interface IOperationResultDataFactory<out TResultData> : IOperationResultDataFactory
        where TResultData : class
    {
        new TResultData Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot snapshot = null!);
    }

    /// <summary>Turns a transport response into an operation result.</summary>
    public interface IOperationResultBuilder<TResponseBody, TResultData>
        where TResponseBody : class
        where TResultData : class
    {
        IOperationResult<TResultData> Build(Response<TResponseBody> response);
    }

    /// <summary>
    /// Service type for merging incremental payloads. This client gets none, so it has no members.
    /// </summary>
    public interface IResultPatcher<TResponseBody> where TResponseBody : class
    {
    }

    /// <summary>Identity of a normalized entity. Storeless clients only ever see empty lists of it.</summary>
    public readonly record struct EntityId(string Name, object Value);

    // The entity/operation store is not used by storeless clients: these are type names only.
    public interface IEntityStoreSnapshot
    {
    }

    public interface IEntityStore
    {
    }

    public interface IEntityIdSerializer
    {
    }

    public interface IOperationStore
    {
    }

    public interface IStoreAccessor
    {
        IOperationStore OperationStore { get; }

        IEntityStore EntityStore { get; }

        IEntityIdSerializer EntityIdSerializer { get; }

        IOperationRequestFactory GetOperationRequestFactory(Type resultType);

        IOperationResultDataFactory GetOperationResultDataFactory(Type resultType);
    }

    public interface IClientBuilder<T> where T : IStoreAccessor
    {
        string ClientName { get; }

        /// <summary>The application's service collection.</summary>
        IServiceCollection Services { get; }

        /// <summary>The client's private service collection.</summary>
        IServiceCollection ClientServices { get; }
    }

    public class ClientBuilder<T> : IClientBuilder<T> where T : IStoreAccessor
    {
        public ClientBuilder(string clientName, IServiceCollection services, IServiceCollection clientServices)
        {
            ClientName = clientName ?? throw new ArgumentNullException(nameof(clientName));
            Services = services ?? throw new ArgumentNullException(nameof(services));
            ClientServices = clientServices ?? throw new ArgumentNullException(nameof(clientServices));
        }

        public string ClientName { get; }

        public IServiceCollection Services { get; }

        public IServiceCollection ClientServices { get; }
    }
}
