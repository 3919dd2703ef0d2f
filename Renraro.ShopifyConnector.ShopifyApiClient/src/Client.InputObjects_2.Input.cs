/*
 * Holds the id, preview image source and alt text of a media update, each paired with a flag set
 * by its setter, so UpdateMediaInputInputValueFormatter sends only the fields that were assigned.
 * The flags are readable only through IUpdateMediaInputInfo. Equality and hashing ignore them and
 * compare values alone.
 */
using System;
using StrawberryShake;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateMediaInput : IUpdateMediaInputInfo
        , global::System.IEquatable<UpdateMediaInput>
    {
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

            // Id is dereferenced directly and must be non-null, while PreviewImageSource and Alt
            // count as equal when both are null. An input with Alt assigned null therefore still
            // equals one where Alt was never assigned.
            return 
                Id.Equals(other.Id) &&
                (PreviewImageSource == null && other.PreviewImageSource == null || PreviewImageSource != null && PreviewImageSource.Equals(other.PreviewImageSource)) &&
                (Alt == null && other.Alt == null || Alt != null && Alt.Equals(other.Alt));
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Null optional fields are skipped, so an unset Alt and a null Alt add nothing.
                // Each other field XORs in 397 times its hash, wrapping under unchecked instead of
                // throwing.
                var hashCode = 5;
                hashCode ^= 397 * Id.GetHashCode();
                if (PreviewImageSource != null)
                {
                    hashCode ^= 397 * PreviewImageSource.GetHashCode();
                }
                if (Alt != null)
                {
                    hashCode ^= 397 * Alt.GetHashCode();
                }
                return hashCode;
            }
        }

        /// <summary>
        /// Each setter marks its flag even for null, and no member clears it, so once a field is
        /// assigned the formatter always sends it.
        /// </summary>
        private string _value_id = default!;
        private bool _set_id;

        public string Id {
            get { return _value_id; }
            set {
                _set_id = true;
                _value_id = value;
            }
        }
        bool IUpdateMediaInputInfo.IsIdSet {
            get { return _set_id; }
        }

        private string? _value_previewImageSource = default;
        private bool _set_previewImageSource;

        public string? PreviewImageSource {
            get { return _value_previewImageSource; }
            set {
                _set_previewImageSource = true;
                _value_previewImageSource = value;
            }
        }
        bool IUpdateMediaInputInfo.IsPreviewImageSourceSet {
            get { return _set_previewImageSource; }
        }

        private string? _value_alt = default;
        private bool _set_alt;

        public string? Alt {
            get { return _value_alt; }
            set {
                _set_alt = true;
                _value_alt = value;
            }
        }
        bool IUpdateMediaInputInfo.IsAltSet {
            get { return _set_alt; }
        }
    }
}
