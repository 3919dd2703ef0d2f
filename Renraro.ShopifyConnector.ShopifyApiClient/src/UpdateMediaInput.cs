/*
 * Builds the field list for the UpdateMediaInput schema type from an UpdateMediaInput object that
 * records which of its three properties were assigned. The formatter sends id, previewImageSource
 * and alt in that order, and only for assigned fields. It uses the ID formatter for id and the
 * String formatter for the two optional strings, once Initialize has resolved them.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateMediaInputInputValueFormatter : global::StrawberryShake.Serialization.IInputObjectFormatter
    {

        private global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;

        public string TypeName => "UpdateMediaInput";

        /// <summary>
        /// Resolves the ID formatter for Id and the String formatter shared by PreviewImageSource
        /// and Alt.
        /// </summary>
        public void Initialize(global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            this._iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            this._stringFormatter = serializerResolver.GetInputValueFormatter("String")!;
        }

        /// <summary>
        /// Returns null for null input and throws ArgumentException for any type other than
        /// UpdateMediaInput. Otherwise it checks the three set flags in turn.
        /// </summary>
        public object Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null!;
            }

            if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMediaInput input ||
                runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateMediaInputInfo properties)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            // Example: Id = "m1" and Alt = "Front view" with PreviewImageSource untouched gives
            // two pairs, id then alt. The order holds even if Alt was assigned first.
            var fields = new List<KeyValuePair<string, object?>>();
            if (properties.IsIdSet) fields.Add(new KeyValuePair<string, object?>("id", this.FormatId(input.Id)));
            if (properties.IsPreviewImageSourceSet) fields.Add(new KeyValuePair<string, object?>("previewImageSource", this.FormatPreviewImageSource(input.PreviewImageSource)));
            if (properties.IsAltSet) fields.Add(new KeyValuePair<string, object?>("alt", this.FormatAlt(input.Alt)));
            return fields;
        }


        /// <summary>
        /// A required Id that was set to null throws ArgumentNullException rather than being sent.
        /// </summary>
        private object FormatId(string input)
        {
            if (input is null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            return this._iDFormatter.Format(input)!;
        }


        /// <summary>
        /// Null is passed back unchanged, so an assigned null appears in the request as an explicit
        /// null. FormatAlt behaves the same way.
        /// </summary>
        private object? FormatPreviewImageSource(string? input)
        {
            if (input is null)
            {
                return input;
            }
            return this._stringFormatter.Format(input);
        }


        private object? FormatAlt(string? input)
        {
            if (input is null)
            {
                return input;
            }
            return this._stringFormatter.Format(input);
        }

    }

    /// <summary>
    /// Mutable media-update input in which each setter also flags its field as assigned.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateMediaInput
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateMediaInputInfo
            , global::System.IEquatable<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMediaInput>
    {
        private string _value_id = default!;
        private bool _set_id;
        private string? _value_previewImageSource;
        private bool _set_previewImageSource;
        private string? _value_alt;
        private bool _set_alt;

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

            return Equals((UpdateMediaInput)obj);
        }

        /// <summary>
        /// Compares the three values only, not the flags. The optional strings match when both are
        /// null or equal.
        /// </summary>
        public virtual bool Equals(UpdateMediaInput? other)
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
            return Id.Equals(other.Id)
                && (PreviewImageSource is null && other.PreviewImageSource is null || PreviewImageSource is not null && PreviewImageSource.Equals(other.PreviewImageSource))
                && (Alt is null && other.Alt is null || Alt is not null && Alt.Equals(other.Alt));
        }

        /// <summary>
        /// XORs 397 times each value's hash into a seed of 5. Null optional fields are skipped, so
        /// objects equal under Equals share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                hash ^= (397 * this.Id.GetHashCode());
                if (this.PreviewImageSource is not null)
                {
                    hash ^= (397 * this.PreviewImageSource.GetHashCode());
                }

                if (this.Alt is not null)
                {
                    hash ^= (397 * this.Alt.GetHashCode());
                }

                return hash;
            }
        }

        public string Id
        {
            get => _value_id;
            set
            {
                // Marks Id as set on any assignment, null included, and nothing clears the flag.
                _set_id = true;
                _value_id = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateMediaInputInfo.IsIdSet => _set_id;

        public string? PreviewImageSource
        {
            get => _value_previewImageSource;
            set
            {
                _set_previewImageSource = true;
                _value_previewImageSource = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateMediaInputInfo.IsPreviewImageSourceSet => _set_previewImageSource;

        public string? Alt
        {
            get => _value_alt;
            set
            {
                _set_alt = true;
                _value_alt = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateMediaInputInfo.IsAltSet => _set_alt;
    }
}
