/*
 * Wraps Shopify product options as id, name and position, built either from options just returned
 * by an option-create call or from the product's current options.
 */
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Model;

public class ShopifyOption
{
    public string Id {  get; }
    public string Name { get; }

    public int Position { get; }

    public ShopifyOption(string id, string name, int position)
    {
        Id = id;
        Name = name;
        Position = position;
    }

    public static List<ShopifyOption> CreateList(IReadOnlyList<IGetProduct_Product_Options>? shopifyOptions, IReadOnlyList<ICreateOptions_ProductOptionsCreate_Product_Options?>? updatedOptions) 
    {
        var optionsList = new List<ShopifyOption>();

        // The create result takes precedence and the product's options are used only when it is
        // null; with both null the list is empty.
        if(updatedOptions != null) 
        {
            var shopifyUpdatedOptions = updatedOptions!;
            foreach (var option in shopifyUpdatedOptions)
            {   
                optionsList.Add(new ShopifyOption(option!.Id, option.Name, option.Position));
            }
        }

        else if(shopifyOptions != null) 
        {
            optionsList = new List<ShopifyOption>();
            var options = shopifyOptions!;
            foreach (var option in options) 
            {
                optionsList.Add(new ShopifyOption(option.Id, option.Name, option.Position));
            }            
        }
        return optionsList;
    }
}
