using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetLocalizeLanguagesQuery : global::StrawberryShake.IOperationRequestFactory
    {
        IGetLocalizeLanguagesQuery With(global::System.Action<global::StrawberryShake.OperationRequest> configure);
        IGetLocalizeLanguagesQuery WithRequestUri(global::System.Uri requestUri);
        IGetLocalizeLanguagesQuery WithHttpClient(global::System.Net.Http.HttpClient httpClient);
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IGetLocalizeLanguagesResult>> ExecuteAsync(global::System.Threading.CancellationToken cancellationToken = default);

        global::System.IObservable<global::StrawberryShake.IOperationResult<IGetLocalizeLanguagesResult>> Watch(global::StrawberryShake.ExecutionStrategy? strategy = null );

    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetLocalizeLanguagesResult 
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocalizeLanguages_ShopLocales> ShopLocales { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetLocalizeLanguages_ShopLocales 
    {
        string Locale { get; }

        bool Primary { get; }
    }
}
