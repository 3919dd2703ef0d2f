/*
 * One publication, or sales channel, given by its id and its name.
 */
using System;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetSalesChannels_Publications_Edges_Node
    {
        global::System.String Id { get; }

        global::System.String Name { get; }
    }
}
