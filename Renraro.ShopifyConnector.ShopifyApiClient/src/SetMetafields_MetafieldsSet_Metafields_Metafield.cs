using StrawberryShake;
using StrawberryShake.Serialization;
using System;
using System.Linq;
using StrawberryShake.Internal;
using System.Text.Json;
using System.Runtime.CompilerServices;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Provides additional custom information about a resource.
    /// 
    /// Related Guide:
    /// 
    /// [Use metafields to store additional custom
    /// information](/native-experiences/metafields)
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Metafield
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Metafield>
        , ISetMetafields_MetafieldsSet_Metafields_Metafield
    {
        public SetMetafields_MetafieldsSet_Metafields_Metafield(string id, string value, string @namespace, string key, ISetMetafields_MetafieldsSet_Metafields_Owner owner)
        {
            Id = id;
            Value = value;
            Namespace = @namespace;
            Key = key;
            Owner = owner;
        }

        /// <summary>
        /// Globally unique identifier.
        /// </summary>
        public string Id { get; }

        /// <summary>
        /// The data stored in the metafield. Always stored as a string, regardless of the metafield's type.
        /// </summary>
        public string Value { get; }

        /// <summary>
        /// A container for a set of metafields (maximum of 20 characters). You can specify a
        /// [custom app
        /// namespace](https://shopify.dev/apps/metafields/definitions#app-specific-namespaces)
        /// to keep your metafields organized and distinct from metafields created by other apps and the merchant.
        /// 
        /// If you don't specify a namespace when creating a metafield, then the [app-reserved
        /// namespace](https://shopify.dev/apps/metafields/definitions#app-reserved-namespaces)
        /// gets created automatically.
        /// </summary>
        public string Namespace { get; }

        /// <summary>
        /// The unique identifier for the metafield within its namespace.
        /// </summary>
        public string Key { get; }

        /// <summary>
        /// The resource that the metafield belongs to.
        /// </summary>
        public ISetMetafields_MetafieldsSet_Metafields_Owner Owner { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Metafield? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (!other.GetType().Equals(GetType()))
            {
                return false;
            }

            return Id.Equals(other.Id) &&
                Value.Equals(other.Value) &&
                Namespace.Equals(other.Namespace) &&
                Key.Equals(other.Key) &&
                Owner.Equals(other.Owner);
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

            if (!obj.GetType().Equals(GetType()))
            {
                return false;
            }

            return Equals((SetMetafields_MetafieldsSet_Metafields_Metafield)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                hash ^= Id.GetHashCode() * 397;
                hash ^= Value.GetHashCode() * 397;
                hash ^= Namespace.GetHashCode() * 397;
                hash ^= Key.GetHashCode() * 397;
                hash ^= Owner.GetHashCode() * 397;

                return hash;
            }
        }
    }
}
