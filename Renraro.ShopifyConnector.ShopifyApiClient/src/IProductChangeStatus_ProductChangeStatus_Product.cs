/*
 * The product after its status change, identified by id, with UpdatedAt exposed as a
 * DateTimeOffset.
 */
using System;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IProductChangeStatus_ProductChangeStatus_Product
    {
        global::System.String Id { get; }

        global::System.DateTimeOffset UpdatedAt { get; }
    }
}
