using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public enum MetafieldOwnerType
    {
        ApiPermission,
        Company,
        CompanyLocation,
        PaymentCustomization,
        Validation,
        Customer,
        DeliveryCustomization,
        Draftorder,
        GiftCardTransaction,
        Transfer,
        Market,
        Carttransform,
        Collection,
        MediaImage,
        Product,
        Productvariant,
        SellingPlan,
        Article,
        Blog,
        Page,
        FulfillmentConstraintRule,
        OrderRoutingLocationRule,
        Discount,
        Order,
        Location,
        Shop
    }
}
