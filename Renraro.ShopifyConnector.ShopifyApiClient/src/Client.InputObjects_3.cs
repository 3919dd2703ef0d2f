/*
 * Converts a MetafieldDefinitionUpdateInput into name/value pairs for the fields whose setters
 * ran, from namespace through capabilities in declaration order. Initialize must run first. It
 * fetches, by GraphQL type name, the String, Boolean and MetafieldOwnerType formatters plus one
 * formatter for each nested input type. Each validation element and each nested object is handed
 * to those formatters, so the result contains their output; access, for instance, goes to the
 * formatter registered under the name that MetafieldAccessUpdateInputInputValueFormatter reports
 * as its TypeName. Key and validation elements are the only values whose null throws, and every
 * other nullable field passes null through as an explicit null.
 */
using StrawberryShake;
using StrawberryShake.Serialization;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldDefinitionUpdateInputInputValueFormatter 
        : IInputObjectFormatter
        , IInputValueFormatter
        , ISerializer
    {
        /// <summary>
        /// All seven stay null until Initialize runs, so calling Format first fails on the first
        /// set field that needs one.
        /// </summary>
        private IInputValueFormatter _stringFormatter = default!;
        private IInputValueFormatter _metafieldOwnerTypeFormatter = default!;
        private IInputValueFormatter _metafieldDefinitionValidationInputFormatter = default!;
        private IInputValueFormatter _booleanFormatter = default!;
        private IInputValueFormatter _metafieldAccessUpdateInputFormatter = default!;
        private IInputValueFormatter _metafieldDefinitionConstraintsUpdatesInputFormatter = default!;
        private IInputValueFormatter _metafieldCapabilityUpdateInputFormatter = default!;

        public string TypeName => "MetafieldDefinitionUpdateInput";
        
        /// <summary>
        /// Looks up each formatter once by its GraphQL type name and keeps it, so Format does no
        /// resolver lookups.
        /// </summary>
        public void Initialize(ISerializerResolver serializerResolver)
        {
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _metafieldOwnerTypeFormatter = serializerResolver.GetInputValueFormatter("MetafieldOwnerType");
            _metafieldDefinitionValidationInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldDefinitionValidationInput");
            _booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
            _metafieldAccessUpdateInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldAccessUpdateInput");
            _metafieldDefinitionConstraintsUpdatesInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldDefinitionConstraintsUpdatesInput");
            _metafieldCapabilityUpdateInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldCapabilityUpdateInput");
        }

        /// <summary>
        /// Returns null for a null input and throws ArgumentException when the value is not a
        /// MetafieldDefinitionUpdateInput. For example, with only Key "color" and Pin true set, the
        /// list holds key and then pin, each rendered by the String and Boolean formatters.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            var input = runtimeValue as global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionUpdateInput;
            var info = runtimeValue as global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionUpdateInputInfo;

            if (input == null || info == null)
            {
                throw new global::System.ArgumentException("runtimeValue");
            }

            // A new list is built on each call, and its order follows the order of these checks,
            // not the order in which properties were assigned.
            var fields = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object>>();

            if (info.IsNamespaceSet)
            {
                fields.Add(new(
                        "namespace", 
                        FormatNamespace(input.Namespace)));
            }

            if (info.IsKeySet)
            {
                fields.Add(new(
                        "key", 
                        FormatKey(input.Key)));
            }

            if (info.IsNameSet)
            {
                fields.Add(new(
                        "name", 
                        FormatName(input.Name)));
            }

            if (info.IsDescriptionSet)
            {
                fields.Add(new(
                        "description", 
                        FormatDescription(input.Description)));
            }

            // OwnerType is included whenever its setter ran, and FormatOwnerType passes it on
            // without a null check.
            if (info.IsOwnerTypeSet)
            {
                fields.Add(new(
                        "ownerType", 
                        FormatOwnerType(input.OwnerType)));
            }

            if (info.IsValidationsSet)
            {
                fields.Add(new(
                        "validations", 
                        FormatValidations(input.Validations)));
            }

            if (info.IsPinSet)
            {
                fields.Add(new(
                        "pin", 
                        FormatPin(input.Pin)));
            }

            if (info.IsUseAsCollectionConditionSet)
            {
                fields.Add(new(
                        "useAsCollectionCondition", 
                        FormatUseAsCollectionCondition(input.UseAsCollectionCondition)));
            }

            if (info.IsAccessSet)
            {
                fields.Add(new(
                        "access", 
                        FormatAccess(input.Access)));
            }

            if (info.IsConstraintsUpdatesSet)
            {
                fields.Add(new(
                        "constraintsUpdates", 
                        FormatConstraintsUpdates(input.ConstraintsUpdates)));
            }

            if (info.IsCapabilitiesSet)
            {
                fields.Add(new(
                        "capabilities", 
                        FormatCapabilities(input.Capabilities)));
            }

            return fields;
        }

        private object? FormatNamespace(
            string? input)
        {
            if (input == null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        /// <summary>
        /// Key is non-nullable, so a set null throws ArgumentNullException instead of sending key
        /// as null.
        /// </summary>
        private object FormatKey(
            string input)
        {
            if (input == null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatName(
            string? input)
        {
            if (input == null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatDescription(
            string? input)
        {
            if (input == null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object FormatOwnerType(
            global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType input)
        {
            return _metafieldOwnerTypeFormatter.Format(input);
        }

        /// <summary>
        /// A null list returns null and is sent as a validations null pair. Otherwise each element
        /// is formatted in order into a new list, and a null element throws ArgumentNullException
        /// before anything is returned. An empty list gives an empty list, not null.
        /// </summary>
        private object? FormatValidations(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionValidationInput>? input)
        {
            if (input == null)
            {
                return input;
            }

            // The caller's list is not passed on; the new list holds whatever the validation
            // formatter returns for each element.
            var list = new global::System.Collections.Generic.List<object?>();
            foreach (var input_elm in input)
            {
                if (input_elm == null)
                {
                    throw new global::System.ArgumentNullException(nameof(input_elm));
                }
                list.Add(_metafieldDefinitionValidationInputFormatter.Format(input_elm));
            }

            return list;
        }

        /// <summary>
        /// Without a value the nullable returns as null, which is added as an explicit pin null
        /// pair. With a value, it reaches the Boolean formatter boxed as a plain bool.
        /// </summary>
        private object? FormatPin(
            bool? input)
        {
            if (!input.HasValue)
            {
                return input;
            }

            return _booleanFormatter.Format(input);
        }

        /// <summary>
        /// Follows the same rules as FormatPin.
        /// </summary>
        private object? FormatUseAsCollectionCondition(
            bool? input)
        {
            if (!input.HasValue)
            {
                return input;
            }

            return _booleanFormatter.Format(input);
        }

        /// <summary>
        /// Each nested input goes to the formatter fetched for its type. A set null is kept as an
        /// explicit null for its key.
        /// </summary>
        private object? FormatAccess(
            global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAccessUpdateInput? input)
        {
            if (input == null)
            {
                return input;
            }

            return _metafieldAccessUpdateInputFormatter.Format(input);
        }

        private object? FormatConstraintsUpdates(
            global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionConstraintsUpdatesInput? input)
        {
            if (input == null)
            {
                return input;
            }

            return _metafieldDefinitionConstraintsUpdatesInputFormatter.Format(input);
        }

        private object? FormatCapabilities(
            global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityUpdateInput? input)
        {
            if (input == null)
            {
                return input;
            }

            return _metafieldCapabilityUpdateInputFormatter.Format(input);
        }
    }
}
