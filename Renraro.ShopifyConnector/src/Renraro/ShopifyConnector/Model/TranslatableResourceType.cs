/*
 * The names use upper snake case, so ToString() yields the API's enum spelling. Their numeric
 * values are implicit, from 0 to 20 in declaration order, so inserting a member shifts the numbers
 * of every member after it.
 */
namespace Renraro.ShopifyConnector.Model;

/// <summary>
/// See Original here https://shopify.dev/api/admin/latest/enums/TranslatableResourceType
/// </summary>
public enum TranslatableResourceType
{
    COLLECTION,
    DELIVERY_METHOD_DEFINITION,
    EMAIL_TEMPLATE,
    FILTER,
    LINK,
    METAFIELD,
    METAOBJECT,
    ONLINE_STORE_ARTICLE,
    ONLINE_STORE_BLOG,
    ONLINE_STORE_MENU,
    ONLINE_STORE_PAGE,
    ONLINE_STORE_THEME,
    PACKING_SLIP_TEMPLATE,
    PAYMENT_GATEWAY,
    PRODUCT,
    PRODUCT_OPTION,
    PRODUCT_OPTION_VALUE,
    SELLING_PLAN,
    SELLING_PLAN_GROUP,
    SHOP,
    SHOP_POLICY
}
