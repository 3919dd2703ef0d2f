using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using StrawberryShake;
using Renraro.ShopifyConnector.ShopifyApiClient.Json;
using StrawberryShake.Internal;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class InventoryItemInput
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IInventoryItemInputInfo
        , global::System.IEquatable<InventoryItemInput>
    {
        string? _value_sku;
        bool _set_sku;
        decimal? _value_cost;
        bool _set_cost;
        bool? _value_tracked;
        bool _set_tracked;
        CountryCode? _value_countryCodeOfOrigin;
        bool _set_countryCodeOfOrigin;
        string? _value_harmonizedSystemCode;
        bool _set_harmonizedSystemCode;
        IReadOnlyList<CountryHarmonizedSystemCodeInput>? _value_countryHarmonizedSystemCodes;
        bool _set_countryHarmonizedSystemCodes;
        string? _value_provinceCodeOfOrigin;
        bool _set_provinceCodeOfOrigin;
        InventoryItemMeasurementInput? _value_measurement;
        bool _set_measurement;
        bool? _value_requiresShipping;
        bool _set_requiresShipping;

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((InventoryItemInput)obj);
        }

        public virtual bool Equals(InventoryItemInput? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return (
                    Sku is null && other.Sku is null
                    ||
                    Sku is not null
                    &&
                    Sku.Equals(other.Sku)
                )
                && (
                    Cost is null && other.Cost is null
                    ||
                    Cost is not null
                    &&
                    Cost.Equals(other.Cost)
                )
                && Equals(Tracked, other.Tracked)
                && (
                    CountryCodeOfOrigin is null && other.CountryCodeOfOrigin is null
                    ||
                    CountryCodeOfOrigin is not null
                    &&
                    CountryCodeOfOrigin.Equals(other.CountryCodeOfOrigin)
                )
                && (
                    HarmonizedSystemCode is null && other.HarmonizedSystemCode is null
                    ||
                    HarmonizedSystemCode is not null
                    &&
                    HarmonizedSystemCode.Equals(other.HarmonizedSystemCode)
                )
                && ComparisonHelper.SequenceEqual(CountryHarmonizedSystemCodes, other.CountryHarmonizedSystemCodes)
                && (
                    ProvinceCodeOfOrigin is null && other.ProvinceCodeOfOrigin is null
                    ||
                    ProvinceCodeOfOrigin is not null
                    &&
                    ProvinceCodeOfOrigin.Equals(other.ProvinceCodeOfOrigin)
                )
                && (
                    Measurement is null && other.Measurement is null
                    ||
                    Measurement is not null
                    &&
                    Measurement.Equals(other.Measurement)
                )
                && Equals(RequiresShipping, other.RequiresShipping);
        }

        public override int GetHashCode()
        {
            unchecked
                {
                    var hashCode = 5;
                    if (Sku is not null)
                    {
                        hashCode ^= 397 * Sku.GetHashCode();
                    }
                    if (Cost.HasValue)
                    {
                        hashCode ^= 397 * Cost.GetHashCode();
                    }
                    if (Tracked.HasValue)
                    {
                        hashCode ^= 397 * Tracked.GetHashCode();
                    }
                    if (CountryCodeOfOrigin.HasValue)
                    {
                        hashCode ^= 397 * CountryCodeOfOrigin.GetHashCode();
                    }
                    if (HarmonizedSystemCode is not null)
                    {
                        hashCode ^= 397 * HarmonizedSystemCode.GetHashCode();
                    }
                    if (CountryHarmonizedSystemCodes is not null)
                    {
                        foreach (var item in CountryHarmonizedSystemCodes)
                        {
                            hashCode ^= 397 * item.GetHashCode();
                        }
                    }
                    if (ProvinceCodeOfOrigin is not null)
                    {
                        hashCode ^= 397 * ProvinceCodeOfOrigin.GetHashCode();
                    }
                    if (Measurement is not null)
                    {
                        hashCode ^= 397 * Measurement.GetHashCode();
                    }
                    if (RequiresShipping.HasValue)
                    {
                        hashCode ^= 397 * RequiresShipping.GetHashCode();
                    }
                    return hashCode;
                }
        }

        public string? Sku
        {
            get => _value_sku;
            set { _set_sku = true; _value_sku = value; }
        }

        bool IInventoryItemInputInfo.IsSkuSet => _set_sku;

        public decimal? Cost
        {
            get => _value_cost;
            set { _set_cost = true; _value_cost = value; }
        }

        bool IInventoryItemInputInfo.IsCostSet => _set_cost;

        public bool? Tracked
        {
            get => _value_tracked;
            set { _set_tracked = true; _value_tracked = value; }
        }

        bool IInventoryItemInputInfo.IsTrackedSet => _set_tracked;

        public CountryCode? CountryCodeOfOrigin
        {
            get => _value_countryCodeOfOrigin;
            set { _set_countryCodeOfOrigin = true; _value_countryCodeOfOrigin = value; }
        }

        bool IInventoryItemInputInfo.IsCountryCodeOfOriginSet => _set_countryCodeOfOrigin;

        public string? HarmonizedSystemCode
        {
            get => _value_harmonizedSystemCode;
            set { _set_harmonizedSystemCode = true; _value_harmonizedSystemCode = value; }
        }

        bool IInventoryItemInputInfo.IsHarmonizedSystemCodeSet => _set_harmonizedSystemCode;

        public IReadOnlyList<CountryHarmonizedSystemCodeInput>? CountryHarmonizedSystemCodes
        {
            get => _value_countryHarmonizedSystemCodes;
            set { _set_countryHarmonizedSystemCodes = true; _value_countryHarmonizedSystemCodes = value; }
        }

        bool IInventoryItemInputInfo.IsCountryHarmonizedSystemCodesSet => _set_countryHarmonizedSystemCodes;

        public string? ProvinceCodeOfOrigin
        {
            get => _value_provinceCodeOfOrigin;
            set { _set_provinceCodeOfOrigin = true; _value_provinceCodeOfOrigin = value; }
        }

        bool IInventoryItemInputInfo.IsProvinceCodeOfOriginSet => _set_provinceCodeOfOrigin;

        public InventoryItemMeasurementInput? Measurement
        {
            get => _value_measurement;
            set { _set_measurement = true; _value_measurement = value; }
        }

        bool IInventoryItemInputInfo.IsMeasurementSet => _set_measurement;

        public bool? RequiresShipping
        {
            get => _value_requiresShipping;
            set { _set_requiresShipping = true; _value_requiresShipping = value; }
        }

        bool IInventoryItemInputInfo.IsRequiresShippingSet => _set_requiresShipping;
    }
}
