/*
 * Gives a flat view of a Shopify product option (id, name, position) built from either of two API
 * result shapes. CreateList uses the options returned by the options-create call whenever that
 * list is non-null, even if empty, and falls back to the product's earlier-read options only when
 * it is null. With both null it returns an empty list.
 */
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Model;

public class ShopifyOption
{
     public string Id { get; }
     public string Name { get; }
     public int Position { get; }

     public ShopifyOption(string id, string name, int position)
     {
          this.Id = id;
          this.Name = name;
          this.Position = position;
     }

     public static List<ShopifyOption> CreateList(IReadOnlyList<IGetProduct_Product_Options> shopifyOptions, IReadOnlyList<ICreateOptions_ProductOptionsCreate_Product_Options> updatedOptions)
     {
          var result = new List<ShopifyOption>();

          if (updatedOptions != null)
          {
               foreach (ICreateOptions_ProductOptionsCreate_Product_Options updatedOption in updatedOptions)
               {
                    // Order is kept as the API returned it.
                    result.Add(new ShopifyOption(updatedOption.Id, updatedOption.Name, updatedOption.Position));
               }              
          }
          else if (shopifyOptions != null)
          {
               result = new List<ShopifyOption>();
               foreach (IGetProduct_Product_Options shopifyOption in shopifyOptions)
               {
                    result.Add(new ShopifyOption(shopifyOption.Id, shopifyOption.Name, shopifyOption.Position));
               }              
          }

          return result;
     }
}
