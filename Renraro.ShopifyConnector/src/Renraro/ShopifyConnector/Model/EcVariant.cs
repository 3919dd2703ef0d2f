/*
 * Builds online-store variant records from the variant elements of a product export and turns them
 * into the store's GraphQL input types. The XML constructor reads the Fields/Field children in two
 * passes: default-culture values first, into properties, locals and metafields, then other-culture
 * translations of those metafields. Images, attachments and variant instances are read around
 * those passes. Parse builds every variant of a product, optionally sorts them by each dimension's
 * option order, and assigns positions, which can also tag image ids. Once UpdateValuesFromShopify
 * has linked the store's existing ids, the To…Model methods produce create, update and reorder
 * inputs. Problems are collected in WarningMessages and ErrorMessages rather than stopping the
 * parse.
 */
using Microsoft.Extensions.Logging;
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.Utils;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;

namespace Renraro.ShopifyConnector.Model
{
    /// <summary>
    /// One product variant: the values read from the export plus, once linked, the matching store
    /// variant and its ids.
    /// </summary>
    public class EcVariant
    {
        /// <summary>
        /// Field-name prefixes for stock per location; the text after the prefix and one separator
        /// character is the location label, e.g. "quantity_refloc_Main" names location "Main".
        /// </summary>
        public const string CreateQuantityRefLoc = "quantity_refloc";
        public const string UpdateQuantityRefLoc = "quantityUpdate_refloc";

        /// <summary>
        /// Set by UpdateValuesFromShopify; null until the variant is matched to an existing store
        /// variant.
        /// </summary>
        public IGetProductVariants_Product_Variants_Nodes ShopifyVariant { get; set; }

        public int? Id { get; }
        public DateTimeOffset? ShopifyModifiedDate { get; set; }
        public string ShopifyId { get; set; }
        public string ShopifyGId
        {
            get => ShopifyId == null ? null : $"gid://shopify/ProductVariant/{ShopifyId}";
            set => ShopifyId = value?.Split('/').LastOrDefault();
        } 
        public string Barcode { get; }
        public decimal? CompareAtPrice { get; }
        /// <summary>
        /// Held apart from InventoryItem; only filled when the country code parses as a CountryCode
        /// value.
        /// </summary>
        public InventoryItemInput CountryCodeOfOrigin { get; }
        public InventoryItemInput InventoryItem { get; }
        public ProductVariantInventoryPolicy? InventoryPolicy { get; }
        public int? Position { get; set; }
        public decimal? Price { get; }
        public string TaxCode { get; }
        public bool? Taxable { get; }
        public List<EcVariantOptionValue> VariantOptionValues { get; } = new List<EcVariantOptionValue>();
        public List<EcMedia> Images { get; set; } = new List<EcMedia>();
        public List<EcFile> Files { get; } = new List<EcFile>();
        /// <summary>
        /// Stock levels for a new variant; toShopifyModel only sends them when there is no
        /// ShopifyGId.
        /// </summary>
        public List<InventoryLevelInput> CreateInventoryQuantities { get; } = new List<InventoryLevelInput>();
        /// <summary>
        /// Absolute "available" quantities per location, used for variants that already exist.
        /// </summary>
        public List<InventorySetQuantitiesInput> UpdateInventoryQuantities { get; } = new List<InventorySetQuantitiesInput>();
        /// <summary>
        /// Market prices from fields named "price_&lt;market&gt;".
        /// </summary>
        public List<PriceForMarket> PricesForMarket { get; } = new List<PriceForMarket>();
        public List<EcMetafield> Metafields { get; set; } = new List<EcMetafield>();
        public bool? RequiresComponents { get; } = false;
        public List<string> WarningMessages { get; } = new List<string>();
        public List<string> ErrorMessages { get; } = new List<string>();
        /// <summary>
        /// Left null by the XML constructor unless a "markets" field was read; the null check after
        /// the field loop relies on that to choose the default publishing.
        /// </summary>
        public List<PublicationInput> PublicationMarkets { get; set; }
        public List<PublicationInput> UnPublicationMarkets { get; set; } = new List<PublicationInput>();

        /// <summary>
        /// Builds a variant from explicit values; all inventory-item values go through
        /// setInventoryItem, so only the non-null ones end up in the input.
        /// </summary>
        public EcVariant(
            DateTimeOffset? shopifyModifiedDate,
            string barcode,
            decimal? compareAtPrice,
            ProductVariantInventoryPolicy? inventoryPolicy,
            List<InventoryLevelInput> inventoryCreateQuantities,
            List<InventorySetQuantitiesInput> inventoryUpdateQuantities,
            int? position,
            decimal? price,
            List<PriceForMarket> pricesForMarket,
            bool? requiresComponents,
            string sku,
            string taxCode,
            bool? taxable,
            bool? requiresShipping,
            bool? tracked,
            string harmonizedSystemCode,
            string countryCodeOfOrigin,
            double? weight,
            decimal? cost,
            WeightUnit? weightunit
            )
        {
            ShopifyModifiedDate = shopifyModifiedDate;
            Barcode = barcode;
            CompareAtPrice = compareAtPrice;
            InventoryItem = setInventoryItem(requiresShipping, tracked, harmonizedSystemCode, weight, cost, weightunit, sku);
            InventoryPolicy = inventoryPolicy;
            CreateInventoryQuantities = inventoryCreateQuantities;
            UpdateInventoryQuantities = inventoryUpdateQuantities;
            Position = position;
            Price = price;
            PricesForMarket = pricesForMarket;
            RequiresComponents = requiresComponents;
            TaxCode = taxCode;
            Taxable = taxable;
            PublicationMarkets = new List<PublicationInput>();
            // Parsing ignores case; a code that does not parse leaves CountryCodeOfOrigin null and
            // adds a warning rather than throwing.
            if (countryCodeOfOrigin != null)
            {
                if (Enum.TryParse<CountryCode>(countryCodeOfOrigin, true, out var countryCode))
                {
                    CountryCodeOfOrigin = new InventoryItemInput { CountryCodeOfOrigin = countryCode };
                }
                else
                {
                    WarningMessages.Add($"The CountryCode {countryCodeOfOrigin} is not valid as a CountryCode ISO 3166-1 alpha-2");
                }
            }
        }
        public EcVariant(
            XElement variant,
            IEnumerable<EcVariantDimension> variantDimensions,
            IEnumerable<IGetMarkets_Publications_Nodes> shopifyMarkets,
            IEcSettings settings,
            ILogger<JaldeToClient> logger)
        {
            // These values are collected in locals while fields are read in any order, and are
            // turned into InventoryItem once the loop has finished.
            bool? requiresShipping = null;
            bool? tracked = null;
            string sku = null;
            string harmonizedSystemCode = null;
            decimal? cost = null;
            WeightUnit? weightunit = null;
            EcMedia imageMetafield = null;
            double? weight = null;

            // A missing or non-integer id attribute stops the whole variant with
            // InvalidDataException.
            if (!int.TryParse(variant.Attribute("id")?.Value, out var variantInstanceId))
            {
                throw new InvalidDataException("The VariantId is missing");
            }

            Id = variantInstanceId;
            // Every variant carries its export id as an integer metafield, added before any mapped
            // metafield.
            Metafields.Add(new EcMetafield(EcMetafieldDefinition.ItemIdKey, "number_integer", $"{Id}"));

            var fields = variant.XPathSelectElements("Fields/Field");
            var imageFields = variant?.XPathSelectElements("Images/Image");
            var attachmentFields = variant?.XPathSelectElements("Attachments/Attachment");

            // Both calls add non-default media to Images and return the first one named "Image";
            // the image default wins and the attachment default is then left out of Images.
            var defaultImage = addImage(imageFields);
            var defaultAttachment = addImage(attachmentFields);
            var image = defaultImage ?? defaultAttachment;

            if (fields != null)
            {
                foreach (var field in fields)
                {

                    // Fields marked ignore="true" (any case) are skipped in both passes.
                    if (field.Attribute("ignore")?.Value?.Equals(bool.TrueString, StringComparison.InvariantCultureIgnoreCase) == true)
                    {
                        continue;
                    }

                    var key = field.Attribute("name")?.Value;
                    if (string.IsNullOrEmpty(key))
                    {
                        continue;
                    }

                    // First pass: only fields without a culture or in the default culture set
                    // values; other cultures are handled by the translation pass below.
                    var culture = field.Attribute("culture")?.Value;
                    if (!string.IsNullOrEmpty(culture) && !culture.Equals(settings.DefaultCulture.Name))
                    {
                        continue;
                    }

                    // Known keys are matched without regard to case; anything else falls through
                    // to the prefix checks in default.
                    switch (key.ToLower())
                    {
                        case "syncid":
                            ShopifyId = EcApiParser.ToString(field);
                            break;
                        case "syncdate":
                            ShopifyModifiedDate = field.ToDateTimeUtc();
                            break;
                        case "barcode":
                            Barcode = EcApiParser.ToString(field);
                            break;
                        case "compareatprice":
                            CompareAtPrice = field.ToDecimal();
                            break;
                        case "countrycodeoforigin":
                            // ToEnum returns null for unknown codes, so the invalid text is
                            // reported as a warning and nothing is set.
                            var countryCodeOfOrigin = field.ToEnum<CountryCode>();
                            if (countryCodeOfOrigin != null)
                            {
                                CountryCodeOfOrigin = new InventoryItemInput { CountryCodeOfOrigin = countryCodeOfOrigin };
                            }
                            else
                            {
                                WarningMessages.Add($"The CountryCode {EcApiParser.ToString(field)} is not valid as a CountryCode ISO 3166-1 alpha-2");
                            }
                            break;
                        case "image":
                            // Kept aside and inserted near the front of Images once all fields are
                            // read.
                            imageMetafield = EcMedia.Create(EcApiParser.ToString(field), null, null, key, ErrorMessages);
                            continue;
                        case "images":
                            // A multi-value field: each URL becomes a media entry, and entries
                            // that EcMedia.Create rejects (null) are dropped by OfType.
                            Images.AddRange(field.Multi<string>(EcApiParser.ToString)
                                    .Select(m => EcMedia.Create(m, null, null, key, ErrorMessages))
                                    .OfType<EcMedia>());
                            break;
                        case "markets":
                            // Publishing is derived from the market names in this field; see
                            // setMarkets.
                            setMarkets(shopifyMarkets, sku, field);
                            break;
                        case "inventorypolicy":
                            InventoryPolicy = field.ToEnum<ProductVariantInventoryPolicy>();
                            break;
                        case "cost":
                            cost = field.ToDecimal();
                            break;
                        case "harmonizedsystemcode":
                            harmonizedSystemCode = EcApiParser.ToString(field);
                            break;
                        case "requiresshipping":
                            requiresShipping = field.ToBool();
                            break;
                        case "tracked":
                            tracked = field.ToBool();
                            break;
                        case "weight":
                            weight = field.ToDouble();
                            break;
                        case "weightunit":
                            weightunit = field.ToEnum<WeightUnit>();
                            break;
                        case "position":
                            // Values below 1 are cleared later by updateVariantPosition, so they
                            // count as no position.
                            Position = field.ToInt();
                            continue;
                        case "price":
                            Price = field.ToDecimal();
                            break;
                        case "requirescomponents":
                            RequiresComponents = field.ToBool();
                            break;
                        case "sku":
                            sku = EcApiParser.ToString(field);
                            break;
                        case "taxcode":
                            TaxCode = EcApiParser.ToString(field);
                            break;
                        case "taxable":
                            Taxable = field.ToBool();
                            break;
                        default:
                            // The part after "price_" is the market, e.g. "price_DE" with 19.90
                            // adds a price for "DE"; a field with no number or no market name is
                            // skipped.
                            if (key.StartsWith("price_", StringComparison.InvariantCultureIgnoreCase))
                            {
                                var price = field.ToDecimal();
                                var market = key.Substring(6);
                                if (price != null && !string.IsNullOrWhiteSpace(market))
                                {
                                    PricesForMarket.Add(new PriceForMarket(market, price.Value));
                                }
                            }
                            else if (key.StartsWith("metafield|", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // File-reference metafields whose values are already store global
                                // ids are kept as metafields; plain URLs instead become files to
                                // upload, named after the last URI segment.
                                var metaField = EcMetafield.ParseMetafield(key, field, settings, logger, ErrorMessages);
                                if (metaField.Type == "file_reference" || metaField.Type == "list.file_reference"
                                    || metaField.Type == "file_reference_image" || metaField.Type == "list.file_reference_image")
                                {
                                    var urls = field.Multi<string>(EcApiParser.ToString);
                                    if (urls.Any(f => f.StartsWith("gid://shopify/")))
                                    {
                                        Metafields.Add(metaField);
                                    }
                                    else
                                    {
                                        foreach (var url in urls)
                                        {
                                            // Each value must be an absolute URI; anything else is
                                            // reported as an error and skipped.
                                            if (!Uri.TryCreate(url, UriKind.Absolute, out var uri))
                                            {
                                                ErrorMessages.Add($"The file url '{url}' of the mapping '{key}' is not a valid absolute url");
                                                continue;
                                            }
                                            var fileName = uri.Segments.LastOrDefault();
                                            var file = EcFile.Create(url, fileName, key, culture, ErrorMessages);
                                            if (file != null)
                                            {
                                                Files.Add(file);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    Metafields.Add(metaField);
                                }
                            }
                            else if (key.StartsWith(CreateQuantityRefLoc, StringComparison.InvariantCultureIgnoreCase))
                            {
                                // A location label missing from the settings only logs an error
                                // and adds no stock entry.
                                var quantity = GetCreateQuantity(settings, logger, field, key);
                                if (quantity != null)
                                {
                                    CreateInventoryQuantities.Add(quantity);
                                }
                            }
                            else if (key.StartsWith(UpdateQuantityRefLoc, StringComparison.InvariantCultureIgnoreCase))
                            {
                                var quantity = GetUpdateQuantity(settings, logger, field, key);
                                if (quantity != null)
                                {
                                    UpdateInventoryQuantities.Add(quantity);
                                }
                            }
                            else
                            {
                                // Unknown keys do not stop the parse; they only add a warning.
                                WarningMessages.Add($"The Variant mapping '{key}' is not allow and ignored");
                            }
                            break;
                    }
                }

                // Second pass, run after the first so the default-language metafields it attaches
                // translations to already exist.
                foreach (var field in fields)
                {
                    if (field.Attribute("ignore")?.Value?.Equals(bool.TrueString, StringComparison.InvariantCultureIgnoreCase) == true)
                    {
                        continue;
                    }

                    var key = field.Attribute("name")?.Value;
                    if (string.IsNullOrEmpty(key))
                    {
                        continue;
                    }

                    var culture = field.Attribute("culture")?.Value;
                    // Fields without a culture were fully handled in the first pass.
                    if (string.IsNullOrEmpty(culture))
                    {
                        continue;
                    }

                    if (!string.IsNullOrEmpty(culture) && !culture.Equals(settings.DefaultCulture.Name))
                    {

                        // Standard variant fields take no translation, so their other-culture
                        // values are dropped without a message.
                        switch (key.ToLower())
                        {
                            case "syncid":
                            case "images":
                            case "weight":
                            case "syncdate":
                            case "position":
                            case "barcode":
                            case "taxcode":
                            case "markets":
                            case "tracked":
                            case "taxable":
                            case "compareatprice":
                            case "countrycodeoforigin":
                            case "image":
                            case "price":
                            case "inventorypolicy":
                            case "cost":
                            case "harmonizedsystemcode":
                            case "requiresshipping":
                            case "weightunit":
                            case "requirescomponents":
                            case "sku":
                                continue;

                            default:
                                if (key.StartsWith("metafield|", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    // Matched by the full field name with case-sensitive Equals; a
                                    // translation whose metafield has no default-language value
                                    // only produces a warning.
                                    var metafield = Metafields.FirstOrDefault(m => m.Metafield.Equals(key));
                                    if (metafield != null)
                                    {
                                        var translation = EcTranslation.ParseAsMetafield(key, culture, metafield, field, settings, logger, ErrorMessages);
                                        if (translation != null)
                                        {
                                            metafield.Translations.Add(translation);
                                        }
                                    }
                                    else
                                    {
                                        WarningMessages.Add($"The Metafield mapping '{key}' has a translation but no value on the default language and ignored");
                                        continue;
                                    }
                                }
                                break;
                        }
                    }
                }
            }

            // Reached only when no "markets" field was read. If markets are mapped in the
            // settings, the missing field means no market, so every publication is unpublished;
            // otherwise the variant is published to every publication.
            if (PublicationMarkets == null)
            {
                //if the Markets is set via the connector, 
                if (settings.VariantFieldMapped.Contains("Markets"))
                {
                    UnPublicationMarkets = shopifyMarkets.Select(p => new PublicationInput { PublicationId = p.Id }).ToList();
                    PublicationMarkets = new List<PublicationInput>();

                }
                else
                {
                    PublicationMarkets = shopifyMarkets.Select(p => new PublicationInput { PublicationId = p.Id }).ToList();
                    UnPublicationMarkets = new List<PublicationInput>();
                }
            }

            // Built after both passes so that the field order in the export does not matter.
            InventoryItem = setInventoryItem(requiresShipping, tracked, harmonizedSystemCode, weight, cost, weightunit, sku);
            var variantInstanceFields = variant.XPathSelectElements("VariantInstances/VariantInstance");
            if (variantInstanceFields != null)
            {
                foreach (var variantInstanceField in variantInstanceFields)
                {
                    // Each VariantInstance gives one option value for one dimension; an unmatched
                    // dimension is logged and the variant lacks that option.
                    var optionValue = EcVariantOptionValue.Parse(variantInstanceField, variantDimensions, settings);
                    if (optionValue == null)
                    {
                        logger.LogError($"The Variant '{sku}' can not find the 'DimensionName' in the mapping");
                    }
                    else
                    {
                        VariantOptionValues.Add(optionValue);
                    }
                }
            }

            // Both inserts go to index 0, so the default image ends up first and the "image" field
            // value second, ahead of all other media.
            if (imageMetafield != null)
            {
                Images.Insert(0, imageMetafield);
            }
            if (image != null)
            {
                Images.Insert(0, image);
            }

            // Every attachment, whatever its name, also becomes a file with culture, alt text and
            // a GUID from EcFile.GetRenraroGuid.
            addFiles(attachmentFields, settings);
        }

        /// <summary>
        /// Stock for variant creation. The key must be longer than the prefix plus its separator,
        /// or Substring throws. The label is matched case-insensitively to a configured location's
        /// global id. A missing value gives quantity 0; an unknown location logs an error and
        /// returns null.
        /// </summary>
        public static InventoryLevelInput GetCreateQuantity(IEcSettings settings, ILogger<JaldeToClient> logger, XElement field, string variantKey)
        {
            InventoryLevelInput quantity = null;
            var labelt = variantKey.Substring(CreateQuantityRefLoc.Length + 1);
            var locationId = settings.Locations.FirstOrDefault(l => l.Label.Equals(labelt, StringComparison.InvariantCultureIgnoreCase))?.ShopifyGId;
            if (string.IsNullOrEmpty(locationId))
            {
                logger.LogError($"The location for the quantity key '{variantKey}' is not setup in the Settings as a RefLoc_{labelt}");
            }
            else
            {
                quantity = new InventoryLevelInput { LocationId = locationId, AvailableQuantity = field.ToInt() ?? 0 };
            }
            return quantity;
        }

        /// <summary>
        /// Same lookup as GetCreateQuantity with the longer prefix, e.g.
        /// "quantityUpdate_refloc_Main" gives label "Main"; the result sets the "available"
        /// quantity to an absolute value with reason "correction".
        /// </summary>
        public static InventorySetQuantitiesInput GetUpdateQuantity(IEcSettings settings, ILogger<JaldeToClient> logger, XElement field, string variantKey)
        {
            InventorySetQuantitiesInput quantity = null;
            var labelt = variantKey.Substring(UpdateQuantityRefLoc.Length + 1);
            var locationId = settings.Locations.FirstOrDefault(l => l.Label.Equals(labelt, StringComparison.InvariantCultureIgnoreCase))?.ShopifyGId;
            if (string.IsNullOrEmpty(locationId))
            {
                logger.LogError($"The location for the quantity key '{variantKey}' is not setup in the Settings as a RefLoc_{labelt}");
            }
            else
            {
                quantity = new InventorySetQuantitiesInput
                {
                    Name = "available",
                    Reason = "correction",
                    Quantities = [new InventoryQuantityInput { LocationId = locationId, Quantity = field.ToInt() ?? 0 }]
                };
            }
            return quantity;
        }

        /// <summary>
        /// Publications without a catalog are left out. A publication whose catalog title matches a
        /// listed name (any case) is published and every other one is unpublished. Each listed name
        /// that matches no catalog adds a warning.
        /// </summary>
        private void setMarkets(IEnumerable<IGetMarkets_Publications_Nodes> shopifyMarkets, string sku, XElement field)
        {
            // Replacing the list here makes the last "markets" field win for publishing, while
            // unpublications are added to the list that already exists.
            PublicationMarkets = new List<PublicationInput>();
            var markets = field.SplitTrimMultiString();
            foreach (var shopifyMarket in shopifyMarkets)
            {
                if (shopifyMarket.Catalog != null)
                {
                    if (markets.Any(p => p.Equals(shopifyMarket.Catalog.Title, StringComparison.InvariantCultureIgnoreCase)))
                    {
                        PublicationMarkets.Add(new PublicationInput { PublicationId = shopifyMarket.Id });
                    }
                    else
                    {
                        UnPublicationMarkets.Add(new PublicationInput { PublicationId = shopifyMarket.Id });
                    }
                }
            }

            foreach (var market in markets)
            {
                if (!shopifyMarkets.Any(p => p.Catalog?.Title.Equals(market, StringComparison.InvariantCultureIgnoreCase) == true))
                {
                    WarningMessages.Add($"The Market {market} should be set at the Varaint {sku}, but the Market is not found in Shopify");
                }
            }
        }

        /// <summary>
        /// Copies only the given values, so the input leaves the rest unset; a weight without a
        /// unit is sent in kilograms.
        /// </summary>
        private InventoryItemInput setInventoryItem(bool? requiresShipping, bool? tracked, string harmonizedSystemCode, double? weight, decimal? cost, WeightUnit? weightunit, string sku)
        {
            var inventoryItem = new InventoryItemInput();
            if (weight != null)
            {
                inventoryItem.Measurement = new InventoryItemMeasurementInput
                {
                    Weight = new WeightInput { Value = weight.Value, Unit = weightunit ?? WeightUnit.Kilograms }
                };
            }
            if (tracked != null)
            {
                inventoryItem.Tracked = tracked;
            }
            if (cost != null)
            {
                inventoryItem.Cost = cost;
            }
            if (harmonizedSystemCode != null)
            {
                inventoryItem.HarmonizedSystemCode = harmonizedSystemCode;
            }
            if (requiresShipping != null)
            {
                inventoryItem.RequiresShipping = requiresShipping;
            }
            if (sku != null)
            {
                inventoryItem.Sku = sku;
            }
            return inventoryItem;
        }

        /// <summary>
        /// Builds each variant in export order, sorts by option order when the setting asks for
        /// Alphanumeric or Natural (any other value keeps export order), then assigns positions.
        /// </summary>
        public static IList<EcVariant> Parse(
            IEnumerable<EcVariantDimension> variantDimensions,
            IEnumerable<XElement> variants,
            IEnumerable<IGetMarkets_Publications_Nodes> shopifyMarkets,
            IEcSettings ecSettings,
            ILogger<JaldeToClient> logger)
        {
            var result = new List<EcVariant>();
            if (variants != null && variants.Any())
            {
                foreach (var variant in variants)
                {
                    result.Add(new EcVariant(variant, variantDimensions, shopifyMarkets, ecSettings, logger));
                }
            }

            if (ecSettings.VariantSortOrder == VariantSortOrderEnum.Alphanumeric)
            {
                result = sortVariants(variantDimensions, result, compareOptionValues);
            }
            else if (ecSettings.VariantSortOrder == VariantSortOrderEnum.Natural)
            {
                result = sortVariants(variantDimensions, result, NaturalStringComparer.Instance.Compare);
            }

            return updateVariantPosition(result, ecSettings);
        }

        /// <summary>
        /// Sorts each dimension's option list in place, so the shared dimension objects keep the
        /// new order. It then orders variants by that option index, dimension by dimension in
        /// SortOrder, with ThenBy for later dimensions. A variant without an option for a dimension
        /// gets int.MaxValue and goes last; with no dimensions the input list is returned
        /// unchanged.
        /// </summary>
        private static List<EcVariant> sortVariants(IEnumerable<EcVariantDimension> variantDimensions, List<EcVariant> variants, Func<string, string, int> compareValues)
        {
            var dimensions = variantDimensions.OrderBy(d => d.SortOrder).ToList();
            foreach (var variantDimension in dimensions)
            {
                variantDimension.VariantOptionValues.Sort((x, y) => compareValues(x.Value, y.Value));
            }

            IOrderedEnumerable<EcVariant> orderBy = null;
            foreach (var variantDimension in dimensions)
            {
                Func<EcVariant, int> keySelector = (v) =>
                {
                    var optionValue = v.VariantOptionValues.FirstOrDefault(o => o.VariantDimension == variantDimension);
                    if (optionValue == null)
                    {
                        return int.MaxValue;
                    }
                    // IndexOf gives -1 for an option object that is not in the dimension's list,
                    // which sorts ahead of all listed options.
                    return variantDimension.VariantOptionValues.IndexOf(optionValue);
                };
                if (orderBy == null)
                {
                    orderBy = variants.OrderBy(keySelector);
                }
                else
                {
                    orderBy = orderBy.ThenBy(keySelector);
                }
            }

            return orderBy?.ToList() ?? variants;
        }

        /// <summary>
        /// Compares without regard to case and breaks ties ordinally so equal-looking values keep a
        /// fixed order, e.g. "A" (65) before "a" (97).
        /// </summary>
        private static int compareOptionValues(string x, string y)
        {
            var result = string.Compare(x, y, StringComparison.InvariantCultureIgnoreCase);
            if (result == 0)
            {
                return string.CompareOrdinal(x, y);
            }
            return result;
        }

        private static IList<EcVariant> updateVariantPosition(IList<EcVariant> variants, IEcSettings ecSettings)
        {
            // ToList forces the Select to run, clearing every position below 1 so that it counts
            // as unset.
            variants.Where(v => v.Position < 1).Select(v => v.Position = null).ToList();
            // Both queries are lazy. After the loop gives every unset variant a position,
            // orderByVariants yields all variants sorted by position and unOrdereVariants yields
            // none, so the result holds each variant once. E.g. positions 3, null, 0, 1 become 3,
            // 4, 5, 1 and come out in the order 1, 3, 4, 5.
            var orderByVariants = variants.Where(v => v.Position.HasValue).OrderBy(v => v.Position);
            var unOrdereVariants = variants.Where(v => !v.Position.HasValue);
            // Unset positions continue after the highest explicit one, in the current list order;
            // duplicate explicit positions are kept and OrderBy keeps their list order.
            var maxPosition = orderByVariants.Any(v => v.Position.HasValue) ? orderByVariants.Max(v => v.Position.Value) + 1 : 1;
            foreach (var variant in unOrdereVariants)
            {
                variant.Position = maxPosition++;
            }
            var result = new List<EcVariant>(orderByVariants);
            result.AddRange(unOrdereVariants);

            foreach (var variant in result)
            {
                foreach (var image in variant.Images)
                {
                    // With CreateIfDuplicate, each variant's images get an id unique to its
                    // position, e.g. "abc" at position 2 becomes "abc_Position_2"; for images, the
                    // ImageSourceUrl metafield is replaced with that id.
                    if (ecSettings.ImageSyncType.HasFlag(ImageSyncTypeEnum.CreateIfDuplicate))
                    {
                        image.ImageId = image.ImageId + "_Position_" + variant.Position;
                        if (image.Type == MediaContentType.Image)
                        {
                            image.Metafields.RemoveAll(m => m.Key.Equals(EcMetafieldDefinition.ImageSourceUrl, StringComparison.InvariantCultureIgnoreCase));
                            image.Metafields.Add(new EcMetafield(EcMetafieldDefinition.ImageSourceUrl, "single_line_text_field", image.ImageId));
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Links this variant to its store copy and gives each metafield the id of the store
        /// metafield with the same namespace and key (any case), or null when there is none.
        /// </summary>
        public void UpdateValuesFromShopify(IGetProductVariants_Product_Variants_Nodes shopifyVariant)
        {
            ShopifyVariant = shopifyVariant;
            if (shopifyVariant != null)
            {
                foreach (var metafield in Metafields)
                {
                    metafield.ShopifyGId = shopifyVariant.Metafields.Nodes
                        .FirstOrDefault(m => m.Namespace.Equals(metafield.Namespace, StringComparison.InvariantCultureIgnoreCase)
                            && m.Key.Equals(metafield.Key, StringComparison.InvariantCultureIgnoreCase))?.Id;
                }
            }
        }

        public ProductVariantsBulkInput ToShopifyCreateModel()
        {
            return toShopifyModel(true);
        }

        /// <summary>
        /// Only for variants that already have a store id; prices are sent unless the sync type has
        /// OnlySetPricesOnAdd.
        /// </summary>
        public ProductVariantsBulkInput ToShopifyUpdateModel(IEcSettings settings)
        {
            if (string.IsNullOrEmpty(ShopifyGId))
            {
                throw new Exception($"The varaint {InventoryItem.Sku}/{Barcode} has no ShopifyId. The varint is not updated");
            }
            return toShopifyModel(!settings.SyncType.HasFlag(SyncTypeEnum.OnlySetPricesOnAdd));
        }

        /// <summary>
        /// Needs both a store id and a position; Parse assigns positions to every variant it
        /// returns.
        /// </summary>
        public ProductVariantPositionInput ToShopifyReorderModel()
        {
            if (string.IsNullOrEmpty(ShopifyGId))
            {
                throw new Exception($"The varaint {InventoryItem.Sku}/{Barcode} has no ShopifyId. The varint is not updated");
            }

            if (!Position.HasValue)
            {
                throw new Exception($"The varaint {InventoryItem.Sku}/{Barcode} has no Potion. The varint potion is not updated");
            }

            return new ProductVariantPositionInput
            {
                Id = ShopifyGId,
                Position = Position.Value
            };
        }

        /// <summary>
        /// Sets only the values that are present. An existing variant gets its id and no stock
        /// levels, while a new one gets CreateInventoryQuantities. Prices are written with the
        /// invariant culture, e.g. 19.9 becomes "19.9". addPrice only controls Price;
        /// CompareAtPrice is always sent when set.
        /// </summary>
        private ProductVariantsBulkInput toShopifyModel(bool addPrice)
        {
            var variant = new ProductVariantsBulkInput();
            if (Barcode != null)
            {
                variant.Barcode = Barcode;
            }
            if (VariantOptionValues.Any())
            {
                variant.OptionValues = VariantOptionValues
                    .Select(x => new VariantOptionValueInput
                    {
                        Name = x.Value,
                        OptionName = x.VariantDimension.Caption // name of option, example "size"
                    })
                    .ToList();
            }
            if (TaxCode != null)
            {
                variant.TaxCode = TaxCode;
            }
            if (Taxable != null)
            {
                variant.Taxable = Taxable;
            }
            if (!string.IsNullOrEmpty(ShopifyGId))
            {
                variant.Id = ShopifyGId;
            }
            else if (CreateInventoryQuantities.Count > 0)
            {
                variant.InventoryQuantities = CreateInventoryQuantities;
            }

            if (InventoryPolicy != null)
            {
                variant.InventoryPolicy = InventoryPolicy;
            }
            if (InventoryItem != null)
            {
                variant.InventoryItem = InventoryItem;
            }
            if (CompareAtPrice != null)
            {
                variant.CompareAtPrice = CompareAtPrice != null ? CompareAtPrice.Value.ToString(CultureInfo.InvariantCulture) : null;
            }
            if (Price != null && addPrice)
            {
                variant.Price = Price != null ? Price.Value.ToString(CultureInfo.InvariantCulture) : null;
            }

            // The first image-type media is linked by its store id, which is null until that media
            // exists in the store.
            var image = Images.FirstOrDefault(i => i.Type == MediaContentType.Image);
            if (image != null)
            {
                variant.MediaId = image.ShopifyGId;
            }
            return variant;

        }

        /// <summary>
        /// Only elements named "Image" or "Images" (any case), or with no name, are read. The first
        /// one whose name is exactly "Image" is returned instead of being added; all others are
        /// appended to Images. Entries that EcMedia.Create rejects are skipped.
        /// </summary>
        private EcMedia addImage(IEnumerable<XElement> images)
        {
            EcMedia result = null;
            if (images != null && images.Any())
            {
                var defaultImage = false;
                foreach (var image in images)
                {
                    var name = image.Attribute("name")?.Value;
                    if (name == null || name.Equals("Images", StringComparison.InvariantCultureIgnoreCase) || name.Equals("Image", StringComparison.InvariantCultureIgnoreCase))
                    {
                        var altText = image.Attribute("AltText")?.Value;
                        var isDefaultImage = name == "Image";
                        var url = image.Element("Url")?.Value;
                        var ecMedia = EcMedia.Create(url, altText, image.Element("OriginalFileName")?.Value, name ?? "Images", ErrorMessages);
                        if (ecMedia != null)
                        {
                            if (isDefaultImage && !defaultImage)
                            {
                                defaultImage = true;
                                result = ecMedia;
                            }
                            else
                            {
                                Images.Add(ecMedia);
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Adds one EcFile per element; entries that EcFile.Create rejects (null) are skipped, and
        /// their problems land in ErrorMessages.
        /// </summary>
        private void addFiles(IEnumerable<XElement> files, IEcSettings settings)
        {
            if (files != null && files.Any())
            {
                foreach (var file in files)
                {
                    var name = file.Attribute("name")?.Value;
                    var url = file.Element("Url")?.Value;
                    var fileName = file.Element("OriginalFileName")?.Value;
                    var culture = file.Attribute("culture")?.Value;
                    var altText = file.Attribute("AltText")?.Value;
                    var renraroGuid = EcFile.GetRenraroGuid(settings, file, fileName, WarningMessages);

                    var ecfile = EcFile.Create(url, fileName, (name), culture, ErrorMessages, altText, renraroGuid);

                    if (ecfile != null)
                    {
                        Files.Add(ecfile);
                    }
                }
            }
        }
    }
}
