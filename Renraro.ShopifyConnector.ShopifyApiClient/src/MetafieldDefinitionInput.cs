namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldDefinitionInput
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionInputInfo
        , global::System.IEquatable<MetafieldDefinitionInput>
    {
        private global::System.String? _value_namespace;
        private global::System.Boolean _set_namespace;
        private global::System.String? _value_key;
        private global::System.Boolean _set_key;
        private global::System.String? _value_name;
        private global::System.Boolean _set_name;
        private global::System.String? _value_description;
        private global::System.Boolean _set_description;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType _value_ownerType;
        private global::System.Boolean _set_ownerType;
        private global::System.String? _value_type;
        private global::System.Boolean _set_type;
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionValidationInput>? _value_validations;
        private global::System.Boolean _set_validations;
        private global::System.Boolean? _value_useAsCollectionCondition;
        private global::System.Boolean _set_useAsCollectionCondition;
        private global::System.Boolean? _value_pin;
        private global::System.Boolean _set_pin;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAccessInput? _value_access;
        private global::System.Boolean _set_access;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionConstraintsInput? _value_constraints;
        private global::System.Boolean _set_constraints;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityCreateInput? _value_capabilities;
        private global::System.Boolean _set_capabilities;

        /// <inheritdoc cref="object.Equals(object?)" />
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

            return Equals((MetafieldDefinitionInput)obj);
        }

        /// <inheritdoc />
        public virtual bool Equals(MetafieldDefinitionInput? other)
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

            return ((Namespace == null && other.Namespace == null) || (Namespace != null && Namespace!.Equals(other.Namespace))) && Key.Equals(other.Key) && Name.Equals(other.Name) && ((Description == null && other.Description == null) || (Description != null && Description!.Equals(other.Description))) && OwnerType.Equals(other.OwnerType) && Type.Equals(other.Type) && StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Validations,other.Validations) && Equals(UseAsCollectionCondition, other.UseAsCollectionCondition) && Equals(Pin, other.Pin) && ((Access == null && other.Access == null) || (Access != null && Access!.Equals(other.Access))) && ((Constraints == null && other.Constraints == null) || (Constraints != null && Constraints!.Equals(other.Constraints))) && ((Capabilities == null && other.Capabilities == null) || (Capabilities != null && Capabilities!.Equals(other.Capabilities)));
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                if (Namespace is not null)
                {
                    hashCode = hashCode ^ 397 * Namespace.GetHashCode();
                }

                hashCode = hashCode ^ 397 * Key.GetHashCode();
                hashCode = hashCode ^ 397 * Name.GetHashCode();
                if (Description is not null)
                {
                    hashCode = hashCode ^ 397 * Description.GetHashCode();
                }

                hashCode = hashCode ^ 397 * OwnerType.GetHashCode();
                hashCode = hashCode ^ 397 * Type.GetHashCode();
                if (Validations is not null)
                {
                    foreach (var Validations_elm in Validations)
                    {
                        hashCode = hashCode ^ 397 * Validations_elm.GetHashCode();
                    }
                }

                if (UseAsCollectionCondition.HasValue)
                {
                    hashCode = hashCode ^ 397 * UseAsCollectionCondition.GetHashCode();
                }

                if (Pin.HasValue)
                {
                    hashCode = hashCode ^ 397 * Pin.GetHashCode();
                }

                if (Access is not null)
                {
                    hashCode = hashCode ^ 397 * Access.GetHashCode();
                }

                if (Constraints is not null)
                {
                    hashCode = hashCode ^ 397 * Constraints.GetHashCode();
                }

                if (Capabilities is not null)
                {
                    hashCode = hashCode ^ 397 * Capabilities.GetHashCode();
                }


                return hashCode;
            }
        }

        /// <summary>
        /// "A container for organizing related metafields."
        ///
        /// Arbitrary name of the metafield namespace. A namespace organizes metafields into groups and
        /// distinguishes them from metafields belonging to other namespaces. We recommended using
        /// a prefix with the name of your app or organization to prevent the namespace from conflicting
        /// with namespaces of other types. For example, if you have a booking app, then a
        /// booking_system namespace would be appropriate.
        ///
        /// If omitted, then the app-reserved namespace is used by
        /// default. App-reserved namespaces automatically add your app’s API client ID to the namespace, for
        /// example, `$app:previous_orders`. When you query app-reserved namespaces with the Storefront API,
        /// the dollar sign notation is replaced with your API key. You can use the app-reserved namespace for
        /// extending any resource that has metafields.
        /// </summary>
        public global::System.String? Namespace
        {
            get
            {
                return _value_namespace;
            }
            set
            {
                _set_namespace = true;
                _value_namespace = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionInputInfo.IsNamespaceSet
        {
            get
            {
                return _set_namespace;
            }
        }

        /// <summary>
        /// A unique identifier for the metafield within its namespace. This must be between 3
        /// and 64 characters long.
        /// </summary>
        public global::System.String? Key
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

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionInputInfo.IsKeySet
        {
            get
            {
                return _set_key;
            }
        }

        /// <summary>
        /// A name for the metafield definition. The name renders in the admin and
        /// can be updated at any time.
        /// </summary>
        public global::System.String? Name
        {
            get
            {
                return _value_name;
            }
            set
            {
                _set_name = true;
                _value_name = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionInputInfo.IsNameSet
        {
            get
            {
                return _set_name;
            }
        }

        /// <summary>
        /// Additional information about the metafield definition.
        /// </summary>
        public global::System.String? Description
        {
            get
            {
                return _value_description;
            }
            set
            {
                _set_description = true;
                _value_description = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionInputInfo.IsDescriptionSet
        {
            get
            {
                return _set_description;
            }
        }

        /// <summary>
        /// The resource type that the metafield is attached to.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType OwnerType
        {
            get
            {
                return _value_ownerType;
            }
            set
            {
                _set_ownerType = true;
                _value_ownerType = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionInputInfo.IsOwnerTypeSet
        {
            get
            {
                return _set_ownerType;
            }
        }

        /// <summary>
        /// The type of data that the metafield stores in the `value` field.
        /// To learn more about supported types, refer to the
        /// [metafields documentation](https://shopify.dev/apps/metafields/types).
        /// </summary>
        public global::System.String? Type
        {
            get
            {
                return _value_type;
            }
            set
            {
                _set_type = true;
                _value_type = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionInputInfo.IsTypeSet
        {
            get
            {
                return _set_type;
            }
        }

        /// <summary>
        /// The introspectable settings that the merchant can modify. They store the criteria that a metafield value must pass in order to be considered valid. Refer to the [list of supported validations](https://shopify.dev/apps/metafields/definitions/validation#available-validation-options).
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionValidationInput>? Validations
        {
            get
            {
                return _value_validations;
            }
            set
            {
                _set_validations = true;
                _value_validations = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionInputInfo.IsValidationsSet
        {
            get
            {
                return _set_validations;
            }
        }

        /// <summary>
        /// Whether the metafield definition can be used as a collection
        /// condition or not.
        /// </summary>
        public global::System.Boolean? UseAsCollectionCondition
        {
            get
            {
                return _value_useAsCollectionCondition;
            }
            set
            {
                _set_useAsCollectionCondition = true;
                _value_useAsCollectionCondition = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionInputInfo.IsUseAsCollectionConditionSet
        {
            get
            {
                return _set_useAsCollectionCondition;
            }
        }

        /// <summary>
        /// Whether to [pin the metafield definition](https://shopify.dev/apps/metafields/definitions/pinned-metafields).
        /// </summary>
        public global::System.Boolean? Pin
        {
            get
            {
                return _value_pin;
            }
            set
            {
                _set_pin = true;
                _value_pin = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionInputInfo.IsPinSet
        {
            get
            {
                return _set_pin;
            }
        }

        /// <summary>
        /// The access settings associated with the metafield definition. These
        /// settings determine whether the metafield is visible and editable for
        /// merchandisers in Shopify admin, and read and write access to apps via the GraphQL
        /// Admin API and Storefront API.
        ///
        /// Some use cases for using access settings include:
        ///
        ///  - To grant apps read access to a metafield in the Storefront API to power
        ///    channel experiences, such as a product review app using a rating metafield.
        ///  - To grant apps read and write access in the Admin API to power admin
        ///    experiences, such as an ERP app using a shipping timeline metafield to
        ///    sync progress on orders.
        ///  - To restrict merchandiser access in the Admin API and Shopify admin, such as hiding a metafield
        ///    that stores app-owned credentials for AppOnly and MerchantReadOnly access.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAccessInput? Access
        {
            get
            {
                return _value_access;
            }
            set
            {
                _set_access = true;
                _value_access = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionInputInfo.IsAccessSet
        {
            get
            {
                return _set_access;
            }
        }

        /// <summary>
        /// The constraint settings of the metafield definition.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionConstraintsInput? Constraints
        {
            get
            {
                return _value_constraints;
            }
            set
            {
                _set_constraints = true;
                _value_constraints = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionInputInfo.IsConstraintsSet
        {
            get
            {
                return _set_constraints;
            }
        }

        /// <summary>
        /// The capabilities settings that belong to the metafield definition. Capabilities enable features
        /// related to Shopify UI and the management of data and metafields.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityCreateInput? Capabilities
        {
            get
            {
                return _value_capabilities;
            }
            set
            {
                _set_capabilities = true;
                _value_capabilities = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionInputInfo.IsCapabilitiesSet
        {
            get
            {
                return _set_capabilities;
            }
        }
    }
}
