/*
 * Job created by a media reorder, exposed only through its id string.
 */
using System;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IReorderProductImages_ProductReorderMedia_Job
    {
        global::System.String Id { get; }
    }
}
