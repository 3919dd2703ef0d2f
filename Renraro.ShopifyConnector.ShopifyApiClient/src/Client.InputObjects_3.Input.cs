/*
 * Holds the fields of a metafield definition update, each with a flag its setter raises, so
 * MetafieldDefinitionUpdateInputInputValueFormatter can send only assigned fields and tell an
 * assigned null from an omitted one. Key and OwnerType are the only non-nullable members; the rest
 * are strings, nullable booleans, a list of validation inputs and three nested input objects.
 * Equality and hashing compare values and ignore the flags, and they look into the Validations
 * list element by element rather than comparing it by reference.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldDefinitionUpdateInput : IMetafieldDefinitionUpdateInputInfo
        , global::System.IEquatable<MetafieldDefinitionUpdateInput>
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

            return Equals((MetafieldDefinitionUpdateInput)obj);
        }

        public virtual bool Equals(MetafieldDefinitionUpdateInput? other)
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

            // Key and OwnerType are compared without a null check, so Key must be assigned before
            // comparing. Nullable reference fields are equal when both are null. Pin and
            // UseAsCollectionCondition go through object.Equals, which also treats two empty
            // values as equal. Validations goes through ComparisonHelper.SequenceEqual, so two
            // distinct list instances holding equal elements in the same order match, while
            // comparing the nested inputs relies on their own Equals.
            return 
                (Namespace == null && other.Namespace == null || Namespace != null && Namespace.Equals(other.Namespace)) &&
                Key.Equals(other.Key) &&
                (Name == null && other.Name == null || Name != null && Name.Equals(other.Name)) &&
                (Description == null && other.Description == null || Description != null && Description.Equals(other.Description)) &&
                OwnerType.Equals(other.OwnerType) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Validations, other.Validations) &&
                object.Equals(Pin, other.Pin) &&
                object.Equals(UseAsCollectionCondition, other.UseAsCollectionCondition) &&
                (Access == null && other.Access == null || Access != null && Access.Equals(other.Access)) &&
                (ConstraintsUpdates == null && other.ConstraintsUpdates == null || ConstraintsUpdates != null && ConstraintsUpdates.Equals(other.ConstraintsUpdates)) &&
                (Capabilities == null && other.Capabilities == null || Capabilities != null && Capabilities.Equals(other.Capabilities));
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Starting from 5, each present field XORs in 397 times its hash. Under unchecked
                // the product wraps on overflow instead of throwing, and field order has no effect
                // on the result.
                var hashCode = 5;
                if (Namespace != null)
                {
                    hashCode ^= 397 * Namespace.GetHashCode();
                }
                hashCode ^= 397 * Key.GetHashCode();
                if (Name != null)
                {
                    hashCode ^= 397 * Name.GetHashCode();
                }
                if (Description != null)
                {
                    hashCode ^= 397 * Description.GetHashCode();
                }
                hashCode ^= 397 * OwnerType.GetHashCode();
                // Every validation contributes separately, so two equal elements cancel. A list
                // holding the same item twice hashes like an empty or null list, which still
                // agrees with Equals because unequal objects may share a hash.
                if (Validations != null)
                {
                    foreach (var item in Validations)
                    {
                        hashCode ^= 397 * item.GetHashCode();
                    }
                }
                // Pin.GetHashCode returns the boolean's own hash, 1 for true and 0 for false. Pin
                // = false therefore adds 397 * 0 = 0 and hashes the same as an unset Pin, while
                // Pin = true adds 397.
                if (Pin.HasValue)
                {
                    hashCode ^= 397 * Pin.GetHashCode();
                }
                if (UseAsCollectionCondition.HasValue)
                {
                    hashCode ^= 397 * UseAsCollectionCondition.GetHashCode();
                }
                if (Access != null)
                {
                    hashCode ^= 397 * Access.GetHashCode();
                }
                if (ConstraintsUpdates != null)
                {
                    hashCode ^= 397 * ConstraintsUpdates.GetHashCode();
                }
                if (Capabilities != null)
                {
                    hashCode ^= 397 * Capabilities.GetHashCode();
                }
                return hashCode;
            }
        }

        /// <summary>
        /// Like every property below, the setter marks its flag even when given null, and no member
        /// resets it.
        /// </summary>
        private string? _value_namespace = default;
        private bool _set_namespace;

        public string? Namespace {
            get { return _value_namespace; }
            set {
                _set_namespace = true;
                _value_namespace = value;
            }
        }
        /// <summary>
        /// The flag is reachable only through the interface, so code holding the concrete type must
        /// cast to IMetafieldDefinitionUpdateInputInfo to read it.
        /// </summary>
        bool IMetafieldDefinitionUpdateInputInfo.IsNamespaceSet {
            get { return _set_namespace; }
        }

        private string _value_key = default!;
        private bool _set_key;

        public string Key {
            get { return _value_key; }
            set {
                _set_key = true;
                _value_key = value;
            }
        }
        bool IMetafieldDefinitionUpdateInputInfo.IsKeySet {
            get { return _set_key; }
        }

        private string? _value_name = default;
        private bool _set_name;

        public string? Name {
            get { return _value_name; }
            set {
                _set_name = true;
                _value_name = value;
            }
        }
        bool IMetafieldDefinitionUpdateInputInfo.IsNameSet {
            get { return _set_name; }
        }

        private string? _value_description = default;
        private bool _set_description;

        public string? Description {
            get { return _value_description; }
            set {
                _set_description = true;
                _value_description = value;
            }
        }
        bool IMetafieldDefinitionUpdateInputInfo.IsDescriptionSet {
            get { return _set_description; }
        }

        /// <summary>
        /// OwnerType starts at default(MetafieldOwnerType) and keeps that value until assigned.
        /// Equality and hashing use it either way, but the formatter sends it only after the setter
        /// has run.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType _value_ownerType = default!;
        private bool _set_ownerType;

        public global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType OwnerType {
            get { return _value_ownerType; }
            set {
                _set_ownerType = true;
                _value_ownerType = value;
            }
        }
        bool IMetafieldDefinitionUpdateInputInfo.IsOwnerTypeSet {
            get { return _set_ownerType; }
        }

        /// <summary>
        /// The setter stores the list reference as given, so later changes to that same list show
        /// up in equality, hashing and formatting.
        /// </summary>
        private IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionValidationInput>? _value_validations = default;
        private bool _set_validations;

        public IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionValidationInput>? Validations {
            get { return _value_validations; }
            set {
                _set_validations = true;
                _value_validations = value;
            }
        }
        bool IMetafieldDefinitionUpdateInputInfo.IsValidationsSet {
            get { return _set_validations; }
        }

        /// <summary>
        /// Pin and UseAsCollectionCondition each have three observable states: unset, assigned
        /// null, and assigned true or false. The formatter tells them apart through the flag and
        /// the value.
        /// </summary>
        private bool? _value_pin = default;
        private bool _set_pin;

        public bool? Pin {
            get { return _value_pin; }
            set {
                _set_pin = true;
                _value_pin = value;
            }
        }
        bool IMetafieldDefinitionUpdateInputInfo.IsPinSet {
            get { return _set_pin; }
        }

        private bool? _value_useAsCollectionCondition = default;
        private bool _set_useAsCollectionCondition;

        public bool? UseAsCollectionCondition {
            get { return _value_useAsCollectionCondition; }
            set {
                _set_useAsCollectionCondition = true;
                _value_useAsCollectionCondition = value;
            }
        }
        bool IMetafieldDefinitionUpdateInputInfo.IsUseAsCollectionConditionSet {
            get { return _set_useAsCollectionCondition; }
        }

        /// <summary>
        /// Access, ConstraintsUpdates and Capabilities are compared with their own Equals and
        /// hashed with their own GetHashCode, so their equality rules carry over into this type.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAccessUpdateInput? _value_access = default;
        private bool _set_access;

        public global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAccessUpdateInput? Access {
            get { return _value_access; }
            set {
                _set_access = true;
                _value_access = value;
            }
        }
        bool IMetafieldDefinitionUpdateInputInfo.IsAccessSet {
            get { return _set_access; }
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionConstraintsUpdatesInput? _value_constraintsUpdates = default;
        private bool _set_constraintsUpdates;

        public global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionConstraintsUpdatesInput? ConstraintsUpdates {
            get { return _value_constraintsUpdates; }
            set {
                _set_constraintsUpdates = true;
                _value_constraintsUpdates = value;
            }
        }
        bool IMetafieldDefinitionUpdateInputInfo.IsConstraintsUpdatesSet {
            get { return _set_constraintsUpdates; }
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityUpdateInput? _value_capabilities = default;
        private bool _set_capabilities;

        public global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityUpdateInput? Capabilities {
            get { return _value_capabilities; }
            set {
                _set_capabilities = true;
                _value_capabilities = value;
            }
        }
        bool IMetafieldDefinitionUpdateInputInfo.IsCapabilitiesSet {
            get { return _set_capabilities; }
        }
    }
}
