/*
 * One product option, with its id, name, integer position and the values it offers.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetProduct_Product_Options
    {
        global::System.String Id { get; }

        global::System.String Name { get; }

        global::System.Int32 Position { get; }

        /// <summary>
        /// OptionValues is a plain list with no paging; each entry gives an id and a name.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Options_OptionValues> OptionValues { get; }
    }
}
