/*
 * Turns a MetafieldAccessInput into a list of GraphQL field name/value pairs. Each nested access
 * value is delegated to a formatter looked up by its type name. Initialize must run before Format,
 * because the three delegate formatters start out unassigned. Format emits only the fields whose
 * set flag is true. A field that was set to null is emitted as a pair with a null value rather
 * than being dropped.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldAccessInputInputValueFormatter : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// These fields are placeholders marked with default! until Initialize replaces them.
        /// Calling Format on a set, non-null field before that would dereference null.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _metafieldAdminAccessInputFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _metafieldStorefrontAccessInputFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _metafieldCustomerAccountAccessInputFormatter = default!;
        
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        public string TypeName => "MetafieldAccessInput";

        /// <summary>
        /// Initializes the serializer.
        /// </summary>
        /// <param name="serializerResolver">
        /// The serializer resolver.
        /// </param>
        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Each formatter is resolved by its GraphQL type name string, so these names must
            // match the names the resolver has registered.
            _metafieldAdminAccessInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldAdminAccessInput");
            _metafieldStorefrontAccessInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldStorefrontAccessInput");
            _metafieldCustomerAccountAccessInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldCustomerAccountAccessInput");
        }

        /// <summary>
        /// Formats the runtime value into a response result value.
        /// </summary>
        /// <param name="runtimeValue">
        /// The runtime value.
        /// </param>
        public object Format(object? runtimeValue)
        {
            // A null object formats to null, with no list produced.
            if (runtimeValue is null)
            {
                return null;
            }

            // The object must be a MetafieldAccessInput, which also implements the Info interface,
            // so both patterns bind together. Any other type throws ArgumentException, whose
            // message is the text "runtimeValue".
            if (runtimeValue is not MetafieldAccessInput concreteRuntimeValue ||
                runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldAccessInputInfo concreteRuntimeInfoValue)
            {
                throw new global::System.ArgumentException(nameof(runtimeValue));
            }

            // The list keeps insertion order, so the output fields are always in the order admin,
            // storefront, customerAccount, limited to those that were set.
            var resultValue = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

            // An unset field produces no entry at all. A set field produces an entry even when its
            // value is null.
            if (concreteRuntimeInfoValue.IsAdminSet)
            {
                resultValue.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "admin",
                        FormatAdmin(concreteRuntimeValue.Admin)));
            }

            if (concreteRuntimeInfoValue.IsStorefrontSet)
            {
                resultValue.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "storefront",
                        FormatStorefront(concreteRuntimeValue.Storefront)));
            }

            if (concreteRuntimeInfoValue.IsCustomerAccountSet)
            {
                resultValue.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "customerAccount",
                        FormatCustomerAccount(concreteRuntimeValue.CustomerAccount)));
            }


            return resultValue;
        }

        private object? FormatAdmin(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAdminAccessInput? input)
        {
            // When there is no value, returning input boxes an empty nullable, which yields a
            // plain null that the caller stores as the pair's value.
            if (!input.HasValue)
            {
                return input;
            }
            // When there is a value, it is boxed as the underlying value and handed to the
            // formatter resolved for MetafieldAdminAccessInput.
            return _metafieldAdminAccessInputFormatter.Format(input);
        }

        private object? FormatStorefront(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldStorefrontAccessInput? input)
        {
            if (!input.HasValue)
            {
                return input;
            }
            return _metafieldStorefrontAccessInputFormatter.Format(input);
        }

        private object? FormatCustomerAccount(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCustomerAccountAccessInput? input)
        {
            if (!input.HasValue)
            {
                return input;
            }
            return _metafieldCustomerAccountAccessInputFormatter.Format(input);
        }
    }
}
