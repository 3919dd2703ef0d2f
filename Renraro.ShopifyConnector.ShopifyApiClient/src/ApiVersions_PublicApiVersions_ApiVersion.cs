/*
 * Represents a single API version entry, with a display name, a handle and a support flag, as an
 * immutable value. It can sit in ApiVersionsResult's list through the
 * IApiVersions_PublicApiVersions interface. Equality and the hash both use all three fields, so
 * two entries with the same values count as one in sets and dictionaries.
 */
using System;
using System.ComponentModel;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ApiVersions_PublicApiVersions_ApiVersion
        : IEquatable<ApiVersions_PublicApiVersions_ApiVersion>
        , IApiVersions_PublicApiVersions_ApiVersion
        , IApiVersions_PublicApiVersions
    {
        public ApiVersions_PublicApiVersions_ApiVersion(
            string displayName
            , string handle
            , bool supported
            )
        {
            DisplayName = displayName;
            Handle = handle;
            Supported = supported;
        }

        public string DisplayName { get; }
        public string Handle { get; }
        public bool Supported { get; }
        public virtual bool Equals(ApiVersions_PublicApiVersions_ApiVersion? other)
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

            // String Equals here is ordinal and case-sensitive, and it expects DisplayName and
            // Handle to be non-null, because a null one makes this call throw. object.Equals boxes
            // the two bools and compares their values.
            return
                DisplayName.Equals(other.DisplayName) &&
                Handle.Equals(other.Handle) &&
                object.Equals(Supported, other.Supported)
                ;
        }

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

            return Equals((ApiVersions_PublicApiVersions_ApiVersion)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // Worked: with Supported true, the last step XORs in 397 * 1; with false it XORs
                // in 397 * 0, which is nothing, so the flag only changes the hash when it is set.
                hash ^= 397 * DisplayName.GetHashCode();
                hash ^= 397 * Handle.GetHashCode();
                hash ^= 397 * Supported.GetHashCode();

                return hash;
            }
        }
    }
}
