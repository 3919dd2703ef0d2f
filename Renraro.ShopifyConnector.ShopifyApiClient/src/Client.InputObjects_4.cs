/*
 * Converts a MetafieldAccessUpdateInput into name/value pairs for whichever of admin, storefront
 * and customerAccount have a true set flag, read through IMetafieldAccessUpdateInputInfo.
 * Initialize must run first to fetch one formatter per access type by GraphQL name. Format then
 * passes each set value to its formatter. When the resolver maps "MetafieldAccessUpdateInput" to
 * this class, the returned list is what MetafieldDefinitionUpdateInputInputValueFormatter places
 * under its access key.
 */
using StrawberryShake;
using StrawberryShake.Serialization;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldAccessUpdateInputInputValueFormatter 
        : IInputObjectFormatter
        , IInputValueFormatter
        , ISerializer
    {
        /// <summary>
        /// Each stays null until Initialize runs.
        /// </summary>
        private IInputValueFormatter _metafieldAdminAccessInputFormatter = default!;
        private IInputValueFormatter _metafieldStorefrontAccessInputFormatter = default!;
        private IInputValueFormatter _metafieldCustomerAccountAccessInputFormatter = default!;

        public string TypeName => "MetafieldAccessUpdateInput";
        
        public void Initialize(ISerializerResolver serializerResolver)
        {
            _metafieldAdminAccessInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldAdminAccessInput");
            _metafieldStorefrontAccessInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldStorefrontAccessInput");
            _metafieldCustomerAccountAccessInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldCustomerAccountAccessInput");
        }

        /// <summary>
        /// Returns null for a null input and throws ArgumentException for any other type. For
        /// example, an input with only Storefront set yields a single storefront pair.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            var input = runtimeValue as global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAccessUpdateInput;
            var info = runtimeValue as global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldAccessUpdateInputInfo;

            if (input == null || info == null)
            {
                throw new global::System.ArgumentException("runtimeValue");
            }

            var fields = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object>>();

            // The fields are checked in a fixed order, so the output runs admin, storefront,
            // customerAccount whatever order they were assigned in.
            if (info.IsAdminSet)
            {
                fields.Add(new(
                        "admin", 
                        FormatAdmin(input.Admin)));
            }

            if (info.IsStorefrontSet)
            {
                fields.Add(new(
                        "storefront", 
                        FormatStorefront(input.Storefront)));
            }

            if (info.IsCustomerAccountSet)
            {
                fields.Add(new(
                        "customerAccount", 
                        FormatCustomerAccount(input.CustomerAccount)));
            }

            return fields;
        }

        /// <summary>
        /// All three access values are nullable value types. Without a value the method returns
        /// null, which is added as an explicit null pair; with a value, the formatter receives it
        /// boxed as the underlying type.
        /// </summary>
        private object? FormatAdmin(
            global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAdminAccessInput? input)
        {
            if (!input.HasValue)
            {
                return input;
            }

            return _metafieldAdminAccessInputFormatter.Format(input);
        }

        private object? FormatStorefront(
            global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldStorefrontAccessInput? input)
        {
            if (!input.HasValue)
            {
                return input;
            }

            return _metafieldStorefrontAccessInputFormatter.Format(input);
        }

        private object? FormatCustomerAccount(
            global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCustomerAccountAccessInput? input)
        {
            if (!input.HasValue)
            {
                return input;
            }

            return _metafieldCustomerAccountAccessInputFormatter.Format(input);
        }
    }
}
