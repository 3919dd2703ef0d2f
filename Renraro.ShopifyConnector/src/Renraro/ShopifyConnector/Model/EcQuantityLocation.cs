/*
 * Stores a location's label and name with its Shopify ID, converting between the bare ID and the
 * global ID form.
 */
namespace Renraro.ShopifyConnector.Model;

public class EcQuantityLocation(string lable, string name)
{
    public string? ShopifyId { get; set; }

    public string? ShopifyGId
    {
        get => ShopifyId == null ? null : "gid://shopify/Location/" + ShopifyId;
        set => ShopifyId = value?.Split('/').LastOrDefault();
    }

    public string Label { get; set; } = lable;
    public string Name { get; set; } = name;
}
