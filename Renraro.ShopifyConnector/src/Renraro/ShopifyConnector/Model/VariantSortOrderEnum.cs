/*
 * Variant sort orders. None keeps the order of the export.
 */
namespace Renraro.ShopifyConnector.Model;

public enum VariantSortOrderEnum
{
    None = 0,
    Alphanumeric = 1,
    Natural = 2
}
