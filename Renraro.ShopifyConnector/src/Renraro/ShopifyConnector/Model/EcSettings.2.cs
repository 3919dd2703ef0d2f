/*
 * Builds the connector's settings object from a channel settings XML document, and then completes
 * it with data fetched from Shopify. The constructor walks every Setting element once. Location
 * settings become EcQuantityLocation entries, named settings override the sync defaults, and the
 * TimeZone and default-language settings are required, or construction throws. The mapping
 * sections are then validated and read into flags, field sets, market price suffixes and metafield
 * definitions. UpdateValuesFromShopify is called afterwards to attach Shopify location ids and to
 * gather the store's locales, which it compares with the Renraro languages collected in the
 * private ecLocalizeLanguages list.
 */
using Microsoft.Extensions.Logging;
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.ShopifyApiClient;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Xml.XPath;
using TimeZoneConverter;

namespace Renraro.ShopifyConnector.Model
{
	public class EcSettings : IEcSettings
	{
		// Reference to the logger
		ILogger<JaldeToClient> _logger;


		// Reference to the Shopify language code for the Renraro default language
		public CultureInfo DefaultCulture { get; }

		// Flag to indicate that the category has mappings
		public bool HasCategoryMapping
		{
			get;
		}

		// Flag to indicate that the Shopify Collection sync should run
		public bool HasCategorySyncCollection
		{
			get;
		}

		// Flag to indicate that the sync message should be updated for categories
		public bool UpdateCategorySyncMsg
		{
			get;
		}

		// Flag to indicate that the sync message should be updated for items
		public bool UpdateProductSyncMsg
		{
			get;
		}

		// Flag to indicate if that metafields of type collection_reference exists
		public bool HasCollectionReferenceMetafields
		{
			get
			{
				// Evaluated on each read against the current MetafieldDefinitions, so it reflects
				// the list that the constructor replaced and extended. Both the single and the
				// list variant of the collection reference type count.
				return MetafieldDefinitions.Any(m => m.OwnerType == MetafieldOwnerType.COLLECTION && (m.Type == "collection_reference" || m.Type == "list.collection_reference"));
			}
		}

		// Flag to indicate if that metafields of type product_reference exists
		public bool HasProductReferenceMetafields
		{
			get
			{
				return MetafieldDefinitions.Any(m => m.OwnerType == MetafieldOwnerType.PRODUCT && (m.Type == "product_reference" || m.Type == "list.product_reference"));
			}
		}

		/// <summary>
		/// Default used when no SyncType setting is present; a SyncType setting replaces the whole
		/// combination rather than adding to it.
		/// </summary>
		public SyncTypeEnum SyncType { get; } = SyncTypeEnum.Add | SyncTypeEnum.Update | SyncTypeEnum.Deactivate;

		public SyncTypeEnum MetafieldDefinitionSyncType { get; } = SyncTypeEnum.Add | SyncTypeEnum.Update;
		
		public ImageSyncTypeEnum ImageSyncType { get; } = ImageSyncTypeEnum.SkipIfDuplicate;

		public SyncTypeEnum CategorySyncType { get; } = SyncTypeEnum.Add | SyncTypeEnum.Update | SyncTypeEnum.Deactivate;

		public bool ShopifyBulkUpdateMetaFields { get; } = true;

		public List<EcMetafieldDefinition> MetafieldDefinitions { get; } = new List<EcMetafieldDefinition>();

		// A list of the enable localize languages for this Shopify instance
		public List<String> LocalizeLanguages { get; } = new List<string>();

		// A list of markets level fields
		public List<string> MarketPrices { get; } = new List<string>();

		// A list of fields from Renraro that is mapped to Shopify fields
		public HashSet<string> CategoryFieldMapped { get; } = new HashSet<string>(StringComparer.InvariantCultureIgnoreCase);

		// A list of fields from Renraro that is mapped to Shopify fields
		public HashSet<string> ProductFieldMapped { get; } = new HashSet<string>(StringComparer.InvariantCultureIgnoreCase);

		// A list of fields from Renraro that is mapped to Shopify fields
		public HashSet<string> VariantFieldMapped { get; } = new HashSet<string>(StringComparer.InvariantCultureIgnoreCase);

		/// <summary>
		/// Stays UTC unless a ShopifyTimeZone setting resolves through TZConvert.
		/// </summary>
		public TimeZoneInfo ShopifyTimeZone { get; } = TZConvert.GetTimeZoneInfo("UTC");

		public List<EcQuantityLocation> Locations { get; } = new List<EcQuantityLocation>();

		/// <summary>
		/// Filled in the constructor with the culture ids of every configured language except the
		/// default one; UpdateValuesFromShopify compares it against the Shopify locales.
		/// </summary>
		private List<String> ecLocalizeLanguages = new List<String>();

		public EcSettings(XDocument settings, ILogger<JaldeToClient> logger)
		{
			_logger = logger;

			// Set from the TimeZone setting inside the loop; after the loop anything other than
			// "UTC" in any casing makes the constructor throw.
			String ecTimeZone = null; // needs to be UTC
			{
				// Renraro setting with the Culture for the default language
				String? shopifyDefaultLanguage = null;

				// Get all the ShopifyConnector setting
				foreach (XElement setting in settings.XPathSelectElements("/Response/Result/Channel/Settings/Setting"))
				{
					String? name = setting.Element("Name")?.Value;

					Int32 refLength = $"{ShopifySettingsEnum.RefLoc}".Length;
					// The prefix match is ordinal and case-sensitive, while other names go through
					// a case-insensitive Enum.TryParse. A name exactly equal to the prefix is not
					// longer than it, so it falls through to the enum branch.
					if (name?.Length > refLength && name.Substring(0, refLength).Equals($"{ShopifySettingsEnum.RefLoc}"))
					{
						// This setting is for the location/warehouse in Shopify
						String locName = name.Substring(refLength + 1);
						String? value = setting.Element("Value")?.Value;

						// A name holding only the prefix plus the separator yields an empty
						// locName, and an empty or missing Value also leaves the setting out of
						// Locations.
						if (String.IsNullOrEmpty(value) || String.IsNullOrEmpty(locName))
						{
							continue;
						}

						Locations.Add(new EcQuantityLocation(locName, value));
					}
					else if (Enum.TryParse(name, true, out ShopifySettingsEnum ecSetting))
					{
						// This setting is an E-Commerce setting managed from this connector
						String value = setting.Element("Value")?.Value ?? "";
						switch (ecSetting)
						{
							case ShopifySettingsEnum.SyncType:
								// Resetting to NoSync first means only the listed values apply. An
								// empty value splits into one empty token that fails to parse,
								// leaving NoSync and logging a warning.
								this.SyncType = SyncTypeEnum.NoSync;
								foreach (String syncTypeValue in value.Split(','))
								{
									if (!Enum.TryParse(syncTypeValue, true, out SyncTypeEnum sync))
									{
										logger.LogWarning($"The SyncType '{syncTypeValue}' is not valid. The '{syncTypeValue}' is ignored");
										continue;
									}
									this.SyncType |= sync;
								}
								break;

							case ShopifySettingsEnum.ShopifyBulkUpdateMetaFields:
								if (!Boolean.TryParse(value, out Boolean shopifyBulkUpdateMetaFields))
								{
									logger.LogWarning($"The ShopifyBulkUpdateMetaFields '{value}' is not a valid boolean. The true is used as the value");
									// This continue moves on to the next Setting element, so
									// ShopifyBulkUpdateMetaFields keeps whatever value it had: the
									// default true, or an earlier valid setting.
									continue;
								}
								this.ShopifyBulkUpdateMetaFields = shopifyBulkUpdateMetaFields;
								break;

							case ShopifySettingsEnum.CategorySyncType:
								this.CategorySyncType = SyncTypeEnum.NoSync;
								foreach (String syncTypeValue in value.Split(','))
								{
									if (!Enum.TryParse(syncTypeValue, true, out SyncTypeEnum sync))
									{
										logger.LogWarning($"The MetafieldDefinitionSyncType '{syncTypeValue}' is not valid. The '{syncTypeValue}' is ignored");
										continue;
									}
									this.CategorySyncType |= sync;
								}
								break;

							case ShopifySettingsEnum.MetafieldDefinitionSyncType:
								this.MetafieldDefinitionSyncType = SyncTypeEnum.NoSync;
								foreach (String syncTypeValue in value.Split(','))
								{
									if (!Enum.TryParse(syncTypeValue, true, out SyncTypeEnum sync))
									{
										logger.LogWarning($"The MetafieldDefinitionSyncType '{syncTypeValue}' is not valid. The '{syncTypeValue}' is ignored");
										continue;
									}
									this.MetafieldDefinitionSyncType |= sync;
								}
								break;

							case ShopifySettingsEnum.ImageSyncType:
								// Same reset-and-OR pattern as SyncType, but over the image flags;
								// unparsable tokens are logged and skipped.
								this.ImageSyncType = ImageSyncTypeEnum.NoSync;
								foreach (String imageSyncTypeValue in value.Split(','))
								{
									if (!Enum.TryParse(imageSyncTypeValue, true, out ImageSyncTypeEnum imageSync))
									{
										logger.LogWarning($"The ImageSyncType '{imageSyncTypeValue}' is not valid. The '{imageSyncTypeValue}' is ignored");
										continue;
									}
									this.ImageSyncType |= imageSync;
								}
								break;

							case ShopifySettingsEnum.ShopifyTimeZone:
								// An unresolvable name only logs a warning; construction continues
								// with the current ShopifyTimeZone.
								if (TZConvert.TryGetTimeZoneInfo(value, out TimeZoneInfo ecTZ))
								{
									this.ShopifyTimeZone = ecTZ;
								}
								else
								{
									logger.LogWarning($"The ShopifyTimeZone '{value}' is not a valid IANA time zone name. The ShopifyTimeZone are set to UTC");
								}
								break;

							case ShopifySettingsEnum.TimeZone:
								ecTimeZone = value;
								break;

							case ShopifySettingsEnum.ShopifyDefaultLanguage:
								// Only stored here; it is resolved against the Languages section
								// after the loop, once all settings have been read.
								shopifyDefaultLanguage = value;
								break;
						}
					}
				}

				// Test if the ecTimeZone is set to UTC
				if (String.IsNullOrEmpty(ecTimeZone) || !ecTimeZone.Equals("UTC", StringComparison.InvariantCultureIgnoreCase))
				{
					throw new Exception("The Shopify Connector need TimeZone = UTC in the settings");
				}

				// A missing or empty ShopifyDefaultLanguage setting aborts construction, before
				// any mapping validation runs.
				if (String.IsNullOrEmpty(shopifyDefaultLanguage))
				{
					throw new Exception("The Shopify Connector need a ShopifyDefaultLanguage setting");
				}

				// The validation methods throw on the first missing mapping, so a document that
				// passes them is guaranteed to map SyncID and SyncDate for all three levels and
				// Key for Category and Product.
				validateSyncMappings(settings);
				validateKeyMappings(settings);

				// Determine the Default Culture based on the Setting and Configured languages
				String? ecDefaultCulture = settings.XPathSelectElements("/Response/Result/Channel/Languages/Language")?.Elements("RenraroLanguageName")?.FirstOrDefault(e => e.Value.Equals(shopifyDefaultLanguage, StringComparison.InvariantCultureIgnoreCase))?.Parent?.Element("ECommerceCultureId")?.Value;

				// Every other language contributes its ECommerceCultureId; languages without one
				// produce null, which the loop below drops.
				IEnumerable<string>? ecLocalizeLanguageNames = settings.XPathSelectElements("/Response/Result/Channel/Languages/Language")?.Elements("RenraroLanguageName")?.Where(e => !e.Value.Equals(shopifyDefaultLanguage, StringComparison.InvariantCultureIgnoreCase))?.Select(e => e.Parent?.Element("ECommerceCultureId")?.Value);
				if (ecLocalizeLanguageNames != null)
				{
					foreach (string? item in ecLocalizeLanguageNames)
					{
						if (item != null)
						{
							this.ecLocalizeLanguages.Add(item);
						}
					}
				}
				// Falls back to en-US when the default language has no culture id.
				DefaultCulture = !string.IsNullOrEmpty(ecDefaultCulture) ? new CultureInfo(ecDefaultCulture) : new CultureInfo("en-US");
			}

			// True as soon as Category/Mappings has any child element at all, whatever its target.
			this.HasCategoryMapping = settings.XPathSelectElements($"/Response/Result/Channel/Category/Mappings")?.Elements().Any()??false;
			// Each of these flags checks the To values of all category or product mappings,
			// ignoring case.
			this.HasCategorySyncCollection = settings.XPathSelectElements($"/Response/Result/Channel/Category/Mappings")?.Elements().Elements("To").Any(e => e.Value.Equals($"{MappingName.SyncCollection}", StringComparison.InvariantCultureIgnoreCase))??false;

			this.UpdateCategorySyncMsg = settings.XPathSelectElements($"/Response/Result/Channel/Category/Mappings")?.Elements().Elements("To").Any(e => e.Value.Equals("SyncMsg", StringComparison.InvariantCultureIgnoreCase)) ?? false;

			this.UpdateProductSyncMsg = settings.XPathSelectElements($"/Response/Result/Channel/Product/Mappings")?.Elements().Elements("To").Any(e => e.Value.Equals("SyncMsg", StringComparison.InvariantCultureIgnoreCase)) ?? false;

			var categoryFieldOutput = this.CategoryFieldMapped;
			// The set ignores case, so targets differing only in case collapse to one entry.
			// Category mappings count only when their OutputKind is Field, whereas the product and
			// variant sets below also accept Image.
			categoryFieldOutput.UnionWith((settings.XPathSelectElements($"/Response/Result/Channel/Category/Mappings/Mapping[OutputKind='Field']")?.Elements("To")?.Select(e => e.Value.ToString()))?? Array.Empty<string>());

			var productFieldOutput = this.ProductFieldMapped;
			productFieldOutput.UnionWith((settings.XPathSelectElements($"/Response/Result/Channel/Product/Mappings/Mapping[OutputKind='Field' or OutputKind='Image']")?.Elements("To")?.Select(e => e.Value.ToString())) ?? Array.Empty<string>());

			var variantFieldOutput = this.VariantFieldMapped;
			variantFieldOutput.UnionWith((settings.XPathSelectElements($"/Response/Result/Channel/Variant/Mappings/Mapping[OutputKind='Field' or OutputKind='Image']")?.Elements("To")?.Select(e => e.Value.ToString())) ?? Array.Empty<string>());

			var marketPrices = this.MarketPrices;
			// For targets starting with "price_" in any casing, only the suffix is kept, so
			// "price_EU" adds "EU". Product and variant suffixes are appended into one list.
			marketPrices.AddRange(settings.XPathSelectElements($"/Response/Result/Channel/Product/Mappings")?.Elements()?.Elements("To")?.Where(e => e.Value.StartsWith("price_",StringComparison.InvariantCultureIgnoreCase))?.Select(e => e.Value.ToString().Substring("price_".Length))?.ToList() ?? new());
			marketPrices.AddRange(settings.XPathSelectElements($"/Response/Result/Channel/Variant/Mappings")?.Elements()?.Elements("To")?.Where(e => e.Value.StartsWith("price_",StringComparison.InvariantCultureIgnoreCase))?.Select(e => e.Value.ToString().Substring("price_".Length))?.ToList() ?? new());
			// Distinct uses the default case-sensitive comparison, so "EU" and "eu" both remain.
			// This replaces the list instance the property returns.
			this.MarketPrices = this.MarketPrices.Distinct().ToList();

			// Replaces the empty initial list with the definitions parsed from the settings. The
			// four fixed definitions that follow are then always appended to it.
			this.MetafieldDefinitions = EcMetafieldDefinition.Parse(settings, logger, DefaultCulture);
			string createdBy = $"This metafield is created and controlled by the Renraro Shopify Connector and should not be changed";
			MetafieldDefinitions.Add(new EcMetafieldDefinition(MetafieldOwnerType.COLLECTION, "ItemId", "number_integer", "Item Id for the Collection in Renraro", createdBy));
			MetafieldDefinitions.Add(new EcMetafieldDefinition(MetafieldOwnerType.PRODUCT, "ItemId", "number_integer", "Item Id for the Product in Renraro", createdBy));
			MetafieldDefinitions.Add(new EcMetafieldDefinition(MetafieldOwnerType.PRODUCTVARIANT, "ItemId", "number_integer", "Item Id for the Product Variant in Renraro", createdBy));
			MetafieldDefinitions.Add(new EcMetafieldDefinition(MetafieldOwnerType.MEDIA_IMAGE, "ImageSourceUrl", "single_line_text_field", "Source URl for the Image in Renraro", createdBy));
		}

		/// <summary>
		/// Requires that the SyncID and SyncDate targets each appear, ignoring case, in the
		/// Category, Product and Variant mappings. It throws for the first one missing in the order
		/// checked.
		/// </summary>
		private static void validateSyncMappings(XDocument settings)
		{
			if (!(settings.XPathSelectElements($"/Response/Result/Channel/Category/Mappings")?.Elements().Elements("To").Any(e => e.Value.Equals($"{MappingName.SyncID}", StringComparison.InvariantCultureIgnoreCase)) ?? false))
			{
				throw new Exception("The Category need a mapping 'SyncID'");
			}
			if (!(settings.XPathSelectElements($"/Response/Result/Channel/Product/Mappings")?.Elements().Elements("To").Any(e => e.Value.Equals($"{MappingName.SyncID}", StringComparison.InvariantCultureIgnoreCase)) ?? false))
			{
				throw new Exception("The Product need a mapping 'SyncID'");
			}
			if (!(settings.XPathSelectElements($"/Response/Result/Channel/Variant/Mappings")?.Elements().Elements("To").Any(e => e.Value.Equals($"{MappingName.SyncID}", StringComparison.InvariantCultureIgnoreCase)) ?? false))
			{
				throw new Exception("The Variant need a mapping 'SyncID'");
			}
			if (!(settings.XPathSelectElements($"/Response/Result/Channel/Category/Mappings")?.Elements().Elements("To").Any(e => e.Value.Equals($"{MappingName.SyncDate}", StringComparison.InvariantCultureIgnoreCase)) ?? false))
			{
				throw new Exception("The Category need a mapping 'SyncDate'");
			}
			if (!(settings.XPathSelectElements($"/Response/Result/Channel/Product/Mappings")?.Elements().Elements("To").Any(e => e.Value.Equals($"{MappingName.SyncDate}", StringComparison.InvariantCultureIgnoreCase)) ?? false))
			{
				throw new Exception("The Product need a mapping 'SyncDate'");
			}
			if (!(settings.XPathSelectElements($"/Response/Result/Channel/Variant/Mappings")?.Elements().Elements("To").Any(e => e.Value.Equals($"{MappingName.SyncDate}", StringComparison.InvariantCultureIgnoreCase)) ?? false))
			{
				throw new Exception("The Variant need a mapping 'SyncDate'");
			}
		}

		/// <summary>
		/// Requires a Key target in the Category and Product mappings; variants are not checked.
		/// </summary>
		private static void validateKeyMappings(XDocument settings)
		{
			if (!(settings.XPathSelectElements($"/Response/Result/Channel/Category/Mappings")?.Elements().Elements("To").Any(e => e.Value.Equals($"{MappingName.Key}", StringComparison.InvariantCultureIgnoreCase)) ?? false))
			{
				throw new Exception("The Category need a mapping 'Key'");
			}
			if (!(settings.XPathSelectElements($"/Response/Result/Channel/Product/Mappings")?.Elements().Elements("To").Any(e => e.Value.Equals($"{MappingName.Key}", StringComparison.InvariantCultureIgnoreCase)) ?? false))
			{
				throw new Exception("The Product need a mapping 'Key'");
			}
		}

		/// <summary>
		/// This method updates the Shopify location ids and the localize languages based on the settings.
		/// </summary>
		/// <param name="shopifyLocationsTask">Task with all the locations for this Shopify store</param>
		/// <param name="shopifyLocalizeLanguages">The localize languages enabled in this Shopify store</param>
		public void UpdateValuesFromShopify(Task<IEnumerable<IGetLocations_Locations_Edges>> shopifyLocationsTask, IEnumerable<IGetLocalizeLanguages_ShopLocales>? shopifyLocalizeLanguages)
		{
			// The locations task is only awaited, synchronously, when location settings exist;
			// with no locations its result is never read.
			if (this.Locations.Any())
			{
				IEnumerable<IGetLocations_Locations_Edges> shopifyLocations = shopifyLocationsTask.GetAwaiter().GetResult();
				// First we populate the ShopifyGId with the ids from Shopify
				foreach (EcQuantityLocation location in this.Locations)
				{
					// Shopify location names are matched to the setting's location name with an
					// ordinal, case-sensitive comparison.
					string? shopifyGid = shopifyLocations.FirstOrDefault(l => l.Node.Name.Equals(location.Name))?.Node.Id;
					if (shopifyGid != null)
					{
						location.ShopifyGId = shopifyGid;
					}
					else
					{
						// An unmatched location is logged but stays in Locations, and its
						// ShopifyGId is not assigned here.
						_logger.LogError($"The location setting for {location.Label}/{location.Name} do not have a lodation in Shopify");
					}
				}
			}

			if (shopifyLocalizeLanguages != null)
			{
				foreach (IGetLocalizeLanguages_ShopLocales shopifyLocalizeLanguage in shopifyLocalizeLanguages)
				{
					// If the Language is NOT mapped in Renraro
					if (!ecLocalizeLanguages.Any(l => l.Equals(shopifyLocalizeLanguage.Locale, StringComparison.InvariantCultureIgnoreCase)))
					{
						_logger.LogWarning($"The Shopify Language code {shopifyLocalizeLanguage.Locale} do not have a matching Language Deviation code in the E-Commerce mapping");
					}

					// Every Shopify locale is added to LocalizeLanguages, whether or not a Renraro
					// language maps to it; the check above only warns.
					this.LocalizeLanguages.Add(shopifyLocalizeLanguage.Locale);
				}

				foreach (string ecLocalizeLanguage in this.ecLocalizeLanguages)
				{
					// If the Language is NOT mapped in Shopify
					if (!shopifyLocalizeLanguages.Any(l => l.Locale.Equals(ecLocalizeLanguage, StringComparison.InvariantCultureIgnoreCase)))
					{
						// This reverse pass only warns about Renraro languages that are not
						// enabled in Shopify; it changes neither list.
						_logger.LogWarning($"The E-Commerce Language code {ecLocalizeLanguage} do not have a matching Language code in Shoify");
					}
				}
			}
		}
	}
}
