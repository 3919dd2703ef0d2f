namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class LinkedMetafieldUpdateInput : global::Renraro.ShopifyConnector.ShopifyApiClient.State.ILinkedMetafieldUpdateInputInfo, global::System.IEquatable<global::Renraro.ShopifyConnector.ShopifyApiClient.LinkedMetafieldUpdateInput>
    {
        private string? _value_namespace;
        private bool _set_namespace;
        private string? _value_key;
        private bool _set_key;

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
            return Equals((global::Renraro.ShopifyConnector.ShopifyApiClient.LinkedMetafieldUpdateInput)obj);
        }

        public virtual bool Equals(global::Renraro.ShopifyConnector.ShopifyApiClient.LinkedMetafieldUpdateInput? other)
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
            return global::System.String.Equals(Namespace, other.Namespace) &&
                   global::System.String.Equals(Key, other.Key);
        }

        public override int GetHashCode()
        {
            return 5 ^
            (397 * (Namespace?.GetHashCode() ?? 0)) ^
            (397 * (Key?.GetHashCode() ?? 0));
        }
    }
}
