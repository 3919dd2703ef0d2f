/*
 * Holds the namespace and key of a linked metafield input. Each property's setter also raises a
 * flag, so a reader of the state interface can tell a field assigned null apart from one never
 * assigned.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    public partial class LinkedMetafieldUpdateInput : global::Renraro.ShopifyConnector.ShopifyApiClient.State.ILinkedMetafieldUpdateInputInfo, global::System.IEquatable<global::Renraro.ShopifyConnector.ShopifyApiClient.LinkedMetafieldUpdateInput>
    {
        public string? Namespace
        {
            get
            {
                return _value_namespace;
            }
            set
            {
                // The flag is raised even when value is null, so assigning null still counts as
                // set. Equals and GetHashCode compare only the values, never these flags.
                _set_namespace = true;
                _value_namespace = value;
            }
        }

        /// <summary>
        /// Exposed only through the state interface, so callers must cast to that interface to read
        /// it.
        /// </summary>
        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ILinkedMetafieldUpdateInputInfo.IsNamespaceSet
        {
            get
            {
                return _set_namespace;
            }
        }

        public string? Key
        {
            get
            {
                return _value_key;
            }
            set
            {
                _set_key = true;
                _value_key = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ILinkedMetafieldUpdateInputInfo.IsKeySet
        {
            get
            {
                return _set_key;
            }
        }
    }
}
