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
    public partial interface IDeleteTranslationMutation : global::StrawberryShake.IOperationRequestFactory
    {
        IDeleteTranslationMutation With(global::System.Action<global::StrawberryShake.OperationRequest> configure);
        IDeleteTranslationMutation WithRequestUri(global::System.Uri requestUri);
        IDeleteTranslationMutation WithHttpClient(global::System.Net.Http.HttpClient httpClient);
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IDeleteTranslationResult>> ExecuteAsync(string resourceId, string translationKey, string locale, global::System.Threading.CancellationToken cancellationToken = default);

        global::System.IObservable<global::StrawberryShake.IOperationResult<IDeleteTranslationResult>> Watch(string resourceId, string translationKey, string locale, global::StrawberryShake.ExecutionStrategy? strategy = null );

    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteTranslationResult 
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslation_TranslationsRemove TranslationsRemove { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteTranslation_TranslationsRemove 
    {
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslation_TranslationsRemove_UserErrors> UserErrors { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IDeleteTranslation_TranslationsRemove_UserErrors 
    {
        string Message { get; }

        global::System.Collections.Generic.IReadOnlyList<string> Field { get; }
    }
}
