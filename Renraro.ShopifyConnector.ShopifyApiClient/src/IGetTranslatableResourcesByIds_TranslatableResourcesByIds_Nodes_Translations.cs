/*
 * One translated field of a resource. Value is nullable, and Outdated carries the API's outdated
 * flag as a non-nullable bool.
 */
using System;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes_Translations
    {
        global::System.String Key { get; }

        global::System.String Locale { get; }

        global::System.String? Value { get; }

        global::System.Boolean Outdated { get; }
    }
}
