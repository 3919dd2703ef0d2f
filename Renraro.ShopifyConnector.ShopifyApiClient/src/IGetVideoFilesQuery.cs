/*
 * Declares the GetVideoFiles operation and the shape of its result. The result holds a page of
 * files as edges, each with a node, and page info telling whether more pages follow and where this
 * page ended. Callers run ExecuteAsync with num and a cursor, read the Video nodes from Edges, and
 * call again with EndCursor while HasNextPage is true.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Pages through the shop's video files, the files whose media type is VIDEO.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetVideoFilesQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Each call returns a new query with the action appended and leaves this one unchanged;
        /// ExecuteAsync then runs the actions in the order they were added.
        /// </summary>
        IGetVideoFilesQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure);

        IGetVideoFilesQuery WithRequestUri(global::System.Uri requestUri);

        IGetVideoFilesQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient);

        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetVideoFilesResult>> ExecuteAsync(int num, string? cursor, global::System.Threading.CancellationToken cancellationToken = default);

        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetVideoFilesResult>> Watch(int num, string? cursor, global::StrawberryShake.ExecutionStrategy? strategy = null);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetVideoFilesResult
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetVideoFiles_Files Files { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetVideoFiles_Files
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetVideoFiles_Files_Edges> Edges { get; }

        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetVideoFiles_Files_PageInfo PageInfo { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetVideoFiles_Files_Edges
    {
        /// <summary>
        /// Typed as the base interface, so callers must test for
        /// IGetVideoFiles_Files_Edges_Node_Video before they can read Id, Alt and Filename.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetVideoFiles_Files_Edges_Node Node { get; }
    }

    /// <summary>
    /// A file of any type; only videos carry fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetVideoFiles_Files_Edges_Node
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetVideoFiles_Files_Edges_Node_Video : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetVideoFiles_Files_Edges_Node
    {
        string Id { get; }

        /// <summary>
        /// May be null, unlike Id and Filename.
        /// </summary>
        string? Alt { get; }

        string Filename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetVideoFiles_Files_PageInfo
    {
        /// <summary>
        /// False marks the last page, which is the stop condition for a paging loop.
        /// </summary>
        bool HasNextPage { get; }

        /// <summary>
        /// Nullable; passing null back as cursor would ask for the first page again, because
        /// ExecuteAsync sends a null cursor unchanged.
        /// </summary>
        string? EndCursor { get; }
    }
}
