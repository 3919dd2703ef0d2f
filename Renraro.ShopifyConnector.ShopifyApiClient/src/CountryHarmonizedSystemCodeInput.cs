using System;
using System.CodeDom.Compiler;
using StrawberryShake;
using Renraro.ShopifyConnector.ShopifyApiClient.Json;
using StrawberryShake.Internal;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CountryHarmonizedSystemCodeInput
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICountryHarmonizedSystemCodeInputInfo
        , global::System.IEquatable<CountryHarmonizedSystemCodeInput>
    {
        string? _value_harmonizedSystemCode;
        bool _set_harmonizedSystemCode;
        CountryCode? _value_countryCode;
        bool _set_countryCode;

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

            return Equals((CountryHarmonizedSystemCodeInput)obj);
        }

        public virtual bool Equals(CountryHarmonizedSystemCodeInput? other)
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

            return HarmonizedSystemCode.Equals(other.HarmonizedSystemCode)
                && CountryCode.Equals(other.CountryCode);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * HarmonizedSystemCode.GetHashCode();
                if (CountryCode.HasValue)
                {
                    hashCode ^= 397 * CountryCode.GetHashCode();
                }
                return hashCode;
            }
        }

        public string HarmonizedSystemCode
        {
            get => _value_harmonizedSystemCode!;
            set { _set_harmonizedSystemCode = true; _value_harmonizedSystemCode = value; }
        }

        bool ICountryHarmonizedSystemCodeInputInfo.IsHarmonizedSystemCodeSet => _set_harmonizedSystemCode;

        public CountryCode? CountryCode
        {
            get => _value_countryCode;
            set { _set_countryCode = true; _value_countryCode = value; }
        }

        bool ICountryHarmonizedSystemCodeInputInfo.IsCountryCodeSet => _set_countryCode;
    }
}
