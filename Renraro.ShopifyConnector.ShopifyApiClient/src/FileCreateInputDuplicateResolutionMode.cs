using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public enum FileCreateInputDuplicateResolutionMode
    {
        AppendUuid,
        RaiseError,
        Replace
    }
}
