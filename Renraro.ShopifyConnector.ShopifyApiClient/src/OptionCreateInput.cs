/*
 * Models the inputs for creating a product option with its values and an optional linked
 * metafield, and turns product, option-value and linked-metafield inputs into ordered key/value
 * pair lists through StrawberryShake's input object formatter interface. Each input class keeps a
 * value field and a companion flag for every property. The setter raises the flag even when the
 * value is null, so a formatter can tell an omitted field from an explicit null. Each formatter's
 * Initialize resolves the formatters it needs by GraphQL type name and caches them, and Format
 * must run after Initialize because every non-null field passes through those cached formatters.
 * Format emits a key only when that field's flag is raised, always in a fixed key order, and hands
 * nested objects and list elements to the formatter resolved for their type.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Serialization;
using IStrawberryShakeSerializer = StrawberryShake.Serialization.ISerializer;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Holds one product option to create: a name, an optional position, the list of option values
    /// and an optional linked metafield. Equality and hashing compare these four properties by
    /// value. The explicit interface members report which properties were assigned, and they are
    /// the only way to read that information.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class OptionCreateInput
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IOptionCreateInputInfo,
            global::System.IEquatable<OptionCreateInput>
    {
        /// <summary>
        /// Value and flag pair for Name. The flag becomes true on the first assignment and nothing
        /// resets it, so assigning null still counts as set.
        /// </summary>
        private string _value_name;
        private bool _set_name;
        /// <summary>
        /// The getter returns null both when Position was never assigned and when null was assigned
        /// on purpose. Only _set_position tells the two cases apart.
        /// </summary>
        private global::System.Int32? _value_position;
        private bool _set_position;
        /// <summary>
        /// The setter stores the list reference as given, without copying it. If a caller later
        /// changes a mutable list it passed in, equality, hashing and formatting all see that
        /// change.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.OptionValueCreateInput> _value_values;
        private bool _set_values;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.LinkedMetafieldCreateInput _value_linkedMetafield;
        private bool _set_linkedMetafield;

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            // This requires the exact runtime type rather than an "is" test. An instance of a
            // derived class therefore never equals a base instance, which keeps Equals symmetric.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The cast cannot fail here because the runtime types were just found identical. The
            // typed overload does the field comparison.
            return Equals((global::Renraro.ShopifyConnector.ShopifyApiClient.OptionCreateInput)obj);
        }

        /// <inheritdoc />
        public virtual bool Equals(global::Renraro.ShopifyConnector.ShopifyApiClient.OptionCreateInput other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // The typed overload is public and virtual, so it can be called directly with a
            // derived instance. The exact-type test is repeated here for that reason.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // && binds tighter than ||, so Name and LinkedMetafield match when both are null and
            // fail when only one is null. Position uses Nullable equality, where null equals only
            // null. Values are compared element by element through the library helper. The set
            // flags play no part, so an unassigned field equals one explicitly set to null.
            return (Name == null && other.Name == null || Name != null && Name.Equals(other.Name)) &&
                Position.Equals(other.Position) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual<
                global::Renraro.ShopifyConnector.ShopifyApiClient.OptionValueCreateInput>(Values, other.Values) &&
                (LinkedMetafield == null && other.LinkedMetafield == null ||
                    LinkedMetafield != null && LinkedMetafield.Equals(other.LinkedMetafield));
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // unchecked lets the multiplications wrap around instead of throwing when the project
            // compiles with overflow checking enabled.
            unchecked
            {
                // The hash starts at 5, and each non-null part is multiplied by 397 and XORed in.
                // Null parts are skipped, which agrees with Equals treating two nulls as equal.
                var hashCode = 5;
                if (Name != null)
                {
                    hashCode ^= (397 * Name.GetHashCode());
                }

                // A null position adds nothing. For a position of 2, the term is 397 * 2 = 794,
                // because Int32 hashes to its own value.
                if (Position != null)
                {
                    hashCode ^= (397 * Position.GetHashCode());
                }

                if (Values != null)
                {
                    // Every element uses the same multiplier and XOR, so the result does not
                    // depend on element order. The lists [a, b] and [b, a] hash alike even though
                    // Equals tells them apart.
                    foreach (var item in Values)
                    {
                        hashCode ^= (397 * item.GetHashCode());
                    }
                }

                if (LinkedMetafield != null)
                {
                    hashCode ^= (397 * LinkedMetafield.GetHashCode());
                }

                return hashCode;
            }
        }

        /// <summary>
        /// The setter raises _set_name before it stores the value. Any assignment, including null,
        /// therefore makes a formatter emit the "name" key.
        /// </summary>
        public string Name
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

        /// <summary>
        /// This is an explicit interface member, so it cannot be reached through the class type.
        /// Formatters read it through the info interface to decide whether to emit the key.
        /// </summary>
        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IOptionCreateInputInfo.IsNameSet => _set_name;

        /// <summary>
        /// The setter follows the same rule as Name: assigning null marks the position as set, so a
        /// formatter would send it as an explicit null.
        /// </summary>
        public global::System.Int32? Position
        {
            get
            {
                return _value_position;
            }
            set
            {
                _set_position = true;
                _value_position = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IOptionCreateInputInfo.IsPositionSet => _set_position;

        /// <summary>
        /// Assigning null marks Values as set. Assigning an empty list also counts as set, and the
        /// list stays empty in the output.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.OptionValueCreateInput> Values
        {
            get
            {
                return _value_values;
            }
            set
            {
                _set_values = true;
                _value_values = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IOptionCreateInputInfo.IsValuesSet => _set_values;

        /// <summary>
        /// The setter raises the flag regardless of the value, so a null metafield still counts as
        /// provided.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.LinkedMetafieldCreateInput LinkedMetafield
        {
            get
            {
                return _value_linkedMetafield;
            }
            set
            {
                _set_linkedMetafield = true;
                _value_linkedMetafield = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IOptionCreateInputInfo.IsLinkedMetafieldSet => _set_linkedMetafield;
    }

    /// <summary>
    /// Converts an OptionValueCreateInput into the key/value list for the input type named by
    /// TypeName. Both of its fields are strings and go through the single String formatter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class OptionValueCreateInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// This field stays null until Initialize runs. Format dereferences it for every set,
        /// non-null field, so Initialize must run first.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;

        /// <summary>
        /// This is the GraphQL input type name that this formatter handles.
        /// </summary>
        public string TypeName { get; } = "OptionValueCreateInput";

        public void Initialize(global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Looks up the scalar formatter registered under "String" and caches it for every
            // later Format call.
            this._stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        /// <inheritdoc />
        public object Format(object? runtimeValue)
        {
            // A missing input object yields null rather than an empty list.
            if (runtimeValue is null)
            {
                return null;
            }

            // Two tests must both pass: the value must be this input class, and it must expose the
            // info interface that records which fields were assigned. A value of any other type
            // throws ArgumentException.
            if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.OptionValueCreateInput entity ||
                !(runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.State.IOptionValueCreateInputInfo entityInfo))
            {
                throw new System.ArgumentException(nameof(runtimeValue));
            }

            // Pairs are added in a fixed order, name and then linkedMetafieldValue, and only for
            // fields whose flag is raised. If only Name = "Red" was assigned, the result is one
            // pair: "name" with the formatted "Red". With no assignments, the result is an empty
            // list, not null.
            var extractedObject = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object>>();
            if (entityInfo.IsNameSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "name",
                        FormatName(entity.Name)));
            }
            if (entityInfo.IsLinkedMetafieldValueSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "linkedMetafieldValue",
                        FormatLinkedMetafieldValue(entity.LinkedMetafieldValue)));
            }

            return extractedObject;
        }

        /// <summary>
        /// A name that was set to null yields a null value under the "name" key. An unset name
        /// produces no key at all.
        /// </summary>
        private object FormatName(string input)
        {
            if (input == null)
            {
                return input;
            }

            return this._stringFormatter.Format(input);
        }

        /// <summary>
        /// This follows the same null rule as FormatName: a set but null value is sent as null and
        /// is never passed to the String formatter.
        /// </summary>
        private object FormatLinkedMetafieldValue(string input)
        {
            if (input == null)
            {
                return input;
            }

            return this._stringFormatter.Format(input);
        }
    }

    /// <summary>
    /// Holds one option value to create, made of a name and an optional linked metafield value.
    /// Equality and hashing compare both strings by value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class OptionValueCreateInput
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IOptionValueCreateInputInfo,
            global::System.IEquatable<OptionValueCreateInput>
    {
        /// <summary>
        /// Each property keeps a value field and a set flag. The flag is raised on assignment even
        /// for null and is never cleared.
        /// </summary>
        private string _value_name;
        private bool _set_name;
        private string _value_linkedMetafieldValue;
        private bool _set_linkedMetafieldValue;

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Renraro.ShopifyConnector.ShopifyApiClient.OptionValueCreateInput)obj);
        }

        /// <inheritdoc />
        public virtual bool Equals(global::Renraro.ShopifyConnector.ShopifyApiClient.OptionValueCreateInput other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Both strings are compared null-aware, with && binding tighter than ||.
            // string.Equals(string) is ordinal and case-sensitive, so "Red" and "red" differ.
            return (Name == null && other.Name == null || Name != null && Name.Equals(other.Name)) &&
                (LinkedMetafieldValue == null && other.LinkedMetafieldValue == null ||
                    LinkedMetafieldValue != null && LinkedMetafieldValue.Equals(other.LinkedMetafieldValue));
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                // This uses the same scheme as the option input: start at 5 and XOR in 397 times
                // the hash of each non-null string. A null field leaves the value unchanged.
                var hashCode = 5;
                if (Name != null)
                {
                    hashCode ^= (397 * Name.GetHashCode());
                }

                if (LinkedMetafieldValue != null)
                {
                    hashCode ^= (397 * LinkedMetafieldValue.GetHashCode());
                }

                return hashCode;
            }
        }

        /// <summary>
        /// Any assignment, including null, raises the flag that makes the formatter emit "name".
        /// </summary>
        public string Name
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

        /// <summary>
        /// The formatter reads this through the info interface when it decides whether to emit
        /// "name".
        /// </summary>
        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IOptionValueCreateInputInfo.IsNameSet => _set_name;

        /// <summary>
        /// The metafield value associated with the option value.
        /// </summary>
        public string LinkedMetafieldValue
        {
            get
            {
                return _value_linkedMetafieldValue;
            }
            // Assigning null here still marks the field as set, so "linkedMetafieldValue" is sent
            // with a null value.
            set
            {
                _set_linkedMetafieldValue = true;
                _value_linkedMetafieldValue = value;
            }
        }

        /// <summary>
        /// The formatter checks this to decide whether to emit "linkedMetafieldValue".
        /// </summary>
        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IOptionValueCreateInputInfo.IsLinkedMetafieldValueSet => _set_linkedMetafieldValue;
    }

    /// <summary>
    /// Converts a LinkedMetafieldCreateInput into its key/value list. Namespace and key are strings
    /// that may not be null once set, and values is a list of strings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class LinkedMetafieldCreateInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// This field is null until Initialize assigns it. Every string here, including each list
        /// element, is formatted through it.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;

        /// <summary>
        /// This is the GraphQL input type name that this formatter handles.
        /// </summary>
        public string TypeName { get; } = "LinkedMetafieldCreateInput";

        public void Initialize(global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Caches the String formatter. It must run before Format, which uses the formatter for
            // namespace, key and every list element.
            this._stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        /// <inheritdoc />
        public object Format(object? runtimeValue)
        {
            // A missing linked metafield is returned as null.
            if (runtimeValue is null)
            {
                return null;
            }

            // The value must be the linked metafield input class and also expose its info
            // interface. Anything else throws ArgumentException.
            if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.LinkedMetafieldCreateInput entity ||
                !(runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.State.ILinkedMetafieldCreateInputInfo entityInfo))
            {
                throw new System.ArgumentException(nameof(runtimeValue));
            }

            // Keys follow the fixed order namespace, key, values, and each one appears only when
            // its flag is raised. An input with only Key assigned yields a single "key" pair.
            var extractedObject = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object>>();
            if (entityInfo.IsNamespaceSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "namespace",
                        FormatNamespace(entity.Namespace)));
            }
            if (entityInfo.IsKeySet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "key",
                        FormatKey(entity.Key)));
            }
            if (entityInfo.IsValuesSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "values",
                        FormatValues(entity.Values)));
            }

            return extractedObject;
        }

        /// <summary>
        /// Unlike the nullable fields elsewhere in this file, a namespace that was set to null
        /// throws ArgumentNullException instead of being sent as null. Leaving the namespace unset
        /// simply leaves out the key.
        /// </summary>
        private object FormatNamespace(string input)
        {
            if (input == null)
            {
                throw new System.ArgumentNullException(nameof(input));
            }

            return this._stringFormatter.Format(input);
        }

        /// <summary>
        /// This has the same rule as namespace: a key that was set to null throws, while an unset
        /// key is left out.
        /// </summary>
        private object FormatKey(string input)
        {
            if (input == null)
            {
                throw new System.ArgumentNullException(nameof(input));
            }

            return this._stringFormatter.Format(input);
        }

        /// <summary>
        /// A null list is sent as null, and an empty list becomes an empty list. Elements are
        /// formatted in order. A null element throws ArgumentNullException, which aborts formatting
        /// of the whole input.
        /// </summary>
        private object FormatValues(global::System.Collections.Generic.IReadOnlyList<string> input)
        {
            if (input is null)
            {
                return input;
            }

            var inputList = new global::System.Collections.Generic.List<object>();
            foreach (var input_elm in input)
            {
                if (input_elm is null)
                {
                    throw new System.ArgumentNullException("input_elm");
                }

                inputList.Add(this._stringFormatter.Format(input_elm));
            }

            return inputList;
        }
    }

    /// <summary>
    /// Holds the namespace, key and list of values of a linked metafield definition to create.
    /// Equality and hashing compare all three by value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class LinkedMetafieldCreateInput
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.ILinkedMetafieldCreateInputInfo,
            global::System.IEquatable<LinkedMetafieldCreateInput>
    {
        private string _value_namespace;
        private bool _set_namespace;
        private string _value_key;
        private bool _set_key;
        /// <summary>
        /// This stores the caller's list reference as given. The setter does not copy it.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<string> _value_values;
        private bool _set_values;

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Renraro.ShopifyConnector.ShopifyApiClient.LinkedMetafieldCreateInput)obj);
        }

        /// <inheritdoc />
        public virtual bool Equals(global::Renraro.ShopifyConnector.ShopifyApiClient.LinkedMetafieldCreateInput other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Namespace and Key are compared by calling string.Equals on this instance's values
            // directly, so both must be non-null on this instance when comparing. The other side's
            // values may be null and then simply do not match. Values are compared element by
            // element through the library helper.
            return Namespace.Equals(other.Namespace) &&
                Key.Equals(other.Key) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual<
                string>(Values, other.Values);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                // Namespace and Key are hashed without a null test, so they carry the same
                // non-null precondition as Equals. The Values elements are then XORed in with the
                // order-independent scheme used above.
                var hashCode = 5;
                hashCode ^= (397 * Namespace.GetHashCode());
                hashCode ^= (397 * Key.GetHashCode());
                if (Values != null)
                {
                    foreach (var item in Values)
                    {
                        hashCode ^= (397 * item.GetHashCode());
                    }
                }

                return hashCode;
            }
        }

        /// <summary>
        /// The namespace of the metafield definition.
        /// </summary>
        public string Namespace
        {
            get
            {
                return _value_namespace;
            }
            // Assigning null marks the namespace as set, which makes the formatter throw rather
            // than skip the key.
            set
            {
                _set_namespace = true;
                _value_namespace = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ILinkedMetafieldCreateInputInfo.IsNamespaceSet => _set_namespace;

        /// <summary>
        /// The key of the metafield definition.
        /// </summary>
        public string Key
        {
            get
            {
                return _value_key;
            }
            // Setting Key to null is treated the same way as Namespace: the formatter throws on
            // it.
            set
            {
                _set_key = true;
                _value_key = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ILinkedMetafieldCreateInputInfo.IsKeySet => _set_key;

        public global::System.Collections.Generic.IReadOnlyList<string> Values
        {
            get
            {
                return _value_values;
            }
            // A null list counts as set and is sent as null. Only null elements inside the list
            // are rejected.
            set
            {
                _set_values = true;
                _value_values = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ILinkedMetafieldCreateInputInfo.IsValuesSet => _set_values;
    }

    /// <summary>
    /// Converts a ProductInput into its key/value list, covering 27 optional fields. Each field
    /// accepts null and sends it as null once set. Scalars, enums and nested input objects are each
    /// delegated to a formatter resolved by GraphQL type name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// These formatters are all null until Initialize runs. Each non-null field of the matching
        /// type is handed to one of them in Format.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter _sEOInputFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter _booleanFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter _combinedListingsRoleFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter _metafieldInputFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter _optionCreateInputFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter _productPublicationInputFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter _dateTimeFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter _productStatusFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter _productClaimOwnershipInputFormatter;

        public string TypeName { get; } = "ProductInput";

        /// <summary>
        /// Resolves the 11 formatters by type name: String, SEOInput, ID, Boolean,
        /// CombinedListingsRole, MetafieldInput, OptionCreateInput, ProductPublicationInput,
        /// DateTime, ProductStatus and ProductClaimOwnershipInput.
        /// </summary>
        public void Initialize(global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            this._stringFormatter = serializerResolver.GetInputValueFormatter("String");
            this._sEOInputFormatter = serializerResolver.GetInputValueFormatter("SEOInput");
            this._iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            this._booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
            this._combinedListingsRoleFormatter = serializerResolver.GetInputValueFormatter("CombinedListingsRole");
            this._metafieldInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldInput");
            this._optionCreateInputFormatter = serializerResolver.GetInputValueFormatter("OptionCreateInput");
            this._productPublicationInputFormatter = serializerResolver.GetInputValueFormatter("ProductPublicationInput");
            this._dateTimeFormatter = serializerResolver.GetInputValueFormatter("DateTime");
            this._productStatusFormatter = serializerResolver.GetInputValueFormatter("ProductStatus");
            this._productClaimOwnershipInputFormatter = serializerResolver.GetInputValueFormatter("ProductClaimOwnershipInput");
        }

        /// <inheritdoc />
        public object Format(object? runtimeValue)
        {
            // A missing ProductInput is returned as null.
            if (runtimeValue is null)
            {
                return null;
            }

            // The value must be a ProductInput that also exposes its info interface, which
            // supplies the set flags checked below. Anything else throws ArgumentException.
            if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.ProductInput entity ||
                !(runtimeValue is global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductInputInfo entityInfo))
            {
                throw new System.ArgumentException(nameof(runtimeValue));
            }

            // Key order comes from the order of these blocks, not from the order of assignment.
            // Setting Title = "Hat" and then Tags = ["a", "b"] gives "tags" (a list of two
            // formatted strings) followed by "title". With no fields assigned, the result is an
            // empty list.
            var extractedObject = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object>>();
            if (entityInfo.IsDescriptionHtmlSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "descriptionHtml",
                        FormatDescriptionHtml(entity.DescriptionHtml)));
            }
            if (entityInfo.IsHandleSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "handle",
                        FormatHandle(entity.Handle)));
            }
            if (entityInfo.IsSeoSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "seo",
                        FormatSeo(entity.Seo)));
            }
            if (entityInfo.IsProductTypeSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "productType",
                        FormatProductType(entity.ProductType)));
            }
            if (entityInfo.IsTagsSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "tags",
                        FormatTags(entity.Tags)));
            }
            if (entityInfo.IsTemplateSuffixSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "templateSuffix",
                        FormatTemplateSuffix(entity.TemplateSuffix)));
            }
            if (entityInfo.IsGiftCardTemplateSuffixSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "giftCardTemplateSuffix",
                        FormatGiftCardTemplateSuffix(entity.GiftCardTemplateSuffix)));
            }
            if (entityInfo.IsTitleSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "title",
                        FormatTitle(entity.Title)));
            }
            if (entityInfo.IsVendorSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "vendor",
                        FormatVendor(entity.Vendor)));
            }
            // The category is sent through the ID formatter, not the String formatter, even though
            // it is held as a string.
            if (entityInfo.IsCategorySet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "category",
                        FormatCategory(entity.Category)));
            }
            if (entityInfo.IsGiftCardSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "giftCard",
                        FormatGiftCard(entity.GiftCard)));
            }
            if (entityInfo.IsRedirectNewHandleSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "redirectNewHandle",
                        FormatRedirectNewHandle(entity.RedirectNewHandle)));
            }
            // Both collection lists are sent as lists of IDs, one element at a time.
            if (entityInfo.IsCollectionsToJoinSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "collectionsToJoin",
                        FormatCollectionsToJoin(entity.CollectionsToJoin)));
            }
            if (entityInfo.IsCollectionsToLeaveSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "collectionsToLeave",
                        FormatCollectionsToLeave(entity.CollectionsToLeave)));
            }
            if (entityInfo.IsCombinedListingRoleSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "combinedListingRole",
                        FormatCombinedListingRole(entity.CombinedListingRole)));
            }
            // Id also goes through the ID formatter.
            if (entityInfo.IsIdSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "id",
                        FormatId(entity.Id)));
            }
            // Each metafield is a nested input object formatted by the MetafieldInput formatter.
            if (entityInfo.IsMetafieldsSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "metafields",
                        FormatMetafields(entity.Metafields)));
            }
            // Each option is handed to the formatter resolved under "OptionCreateInput".
            if (entityInfo.IsProductOptionsSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "productOptions",
                        FormatProductOptions(entity.ProductOptions)));
            }
            // productPublications and publications both use the ProductPublicationInput formatter,
            // but each is emitted under its own key and only when its own flag is raised.
            if (entityInfo.IsProductPublicationsSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "productPublications",
                        FormatProductPublications(entity.ProductPublications)));
            }
            if (entityInfo.IsPublicationsSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "publications",
                        FormatPublications(entity.Publications)));
            }
            // publishDate, publishOn and publishedAt all go through the same DateTime formatter.
            if (entityInfo.IsPublishDateSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "publishDate",
                        FormatPublishDate(entity.PublishDate)));
            }
            if (entityInfo.IsPublishOnSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "publishOn",
                        FormatPublishOn(entity.PublishOn)));
            }
            if (entityInfo.IsPublishedSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "published",
                        FormatPublished(entity.Published)));
            }
            if (entityInfo.IsPublishedAtSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "publishedAt",
                        FormatPublishedAt(entity.PublishedAt)));
            }
            if (entityInfo.IsStatusSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "status",
                        FormatStatus(entity.Status)));
            }
            if (entityInfo.IsRequiresSellingPlanSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "requiresSellingPlan",
                        FormatRequiresSellingPlan(entity.RequiresSellingPlan)));
            }
            if (entityInfo.IsClaimOwnershipSet)
            {
                extractedObject.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object>(
                        "claimOwnership",
                        FormatClaimOwnership(entity.ClaimOwnership)));
            }

            return extractedObject;
        }

        /// <summary>
        /// For every string field below, a null that was set is returned unchanged, so the key
        /// carries null. A non-null value goes to the String formatter.
        /// </summary>
        private object FormatDescriptionHtml(string input)
        {
            if (input == null)
            {
                return input;
            }

            return this._stringFormatter.Format(input);
        }

        private object FormatHandle(string input)
        {
            if (input == null)
            {
                return input;
            }

            return this._stringFormatter.Format(input);
        }

        /// <summary>
        /// A null SEO object is sent as null. Otherwise the whole object goes to the SEOInput
        /// formatter.
        /// </summary>
        private object FormatSeo(global::Renraro.ShopifyConnector.ShopifyApiClient.SEOInput input)
        {
            if (input == null)
            {
                return input;
            }

            return this._sEOInputFormatter.Format(input);
        }

        private object FormatProductType(string input)
        {
            if (input == null)
            {
                return input;
            }

            return this._stringFormatter.Format(input);
        }

        /// <summary>
        /// A null tag list is sent as null, and an empty one stays empty. A null tag inside the
        /// list throws ArgumentNullException and aborts the whole Format call.
        /// </summary>
        private object FormatTags(global::System.Collections.Generic.IReadOnlyList<string> input)
        {
            if (input is null)
            {
                return input;
            }

            var inputList = new global::System.Collections.Generic.List<object>();
            foreach (var input_elm in input)
            {
                if (input_elm is null)
                {
                    throw new System.ArgumentNullException("input_elm");
                }

                inputList.Add(this._stringFormatter.Format(input_elm));
            }

            return inputList;
        }

        private object FormatTemplateSuffix(string input)
        {
            if (input == null)
            {
                return input;
            }

            return this._stringFormatter.Format(input);
        }

        private object FormatGiftCardTemplateSuffix(string input)
        {
            if (input == null)
            {
                return input;
            }

            return this._stringFormatter.Format(input);
        }

        private object FormatTitle(string input)
        {
            if (input == null)
            {
                return input;
            }

            return this._stringFormatter.Format(input);
        }

        private object FormatVendor(string input)
        {
            if (input == null)
            {
                return input;
            }

            return this._stringFormatter.Format(input);
        }

        /// <summary>
        /// Category values go to the ID formatter, matching the category key above.
        /// </summary>
        private object FormatCategory(string input)
        {
            if (input == null)
            {
                return input;
            }

            return this._iDFormatter.Format(input);
        }

        /// <summary>
        /// A null Nullable&lt;bool&gt; returns as a null reference. A value such as true is passed
        /// boxed to the Boolean formatter.
        /// </summary>
        private object FormatGiftCard(global::System.Nullable<bool> input)
        {
            if (input is null)
            {
                return input;
            }

            return this._booleanFormatter.Format(input);
        }

        private object FormatRedirectNewHandle(global::System.Nullable<bool> input)
        {
            if (input is null)
            {
                return input;
            }

            return this._booleanFormatter.Format(input);
        }

        /// <summary>
        /// Each collection ID must be non-null. The first null element throws, and no partial list
        /// is returned.
        /// </summary>
        private object FormatCollectionsToJoin(global::System.Collections.Generic.IReadOnlyList<string> input)
        {
            if (input is null)
            {
                return input;
            }

            var inputList = new global::System.Collections.Generic.List<object>();
            foreach (var input_elm in input)
            {
                if (input_elm is null)
                {
                    throw new System.ArgumentNullException("input_elm");
                }

                inputList.Add(this._iDFormatter.Format(input_elm));
            }

            return inputList;
        }

        private object FormatCollectionsToLeave(global::System.Collections.Generic.IReadOnlyList<string> input)
        {
            if (input is null)
            {
                return input;
            }

            var inputList = new global::System.Collections.Generic.List<object>();
            foreach (var input_elm in input)
            {
                if (input_elm is null)
                {
                    throw new System.ArgumentNullException("input_elm");
                }

                inputList.Add(this._iDFormatter.Format(input_elm));
            }

            return inputList;
        }

        /// <summary>
        /// A null role is sent as null. A value goes to the formatter resolved for the
        /// CombinedListingsRole enum.
        /// </summary>
        private object FormatCombinedListingRole(global::System.Nullable<global::Renraro.ShopifyConnector.ShopifyApiClient.CombinedListingsRole> input)
        {
            if (input is null)
            {
                return input;
            }

            return this._combinedListingsRoleFormatter.Format(input);
        }

        /// <summary>
        /// Id follows the same rule as category: null passes through, and anything else goes to the
        /// ID formatter.
        /// </summary>
        private object FormatId(string input)
        {
            if (input == null)
            {
                return input;
            }

            return this._iDFormatter.Format(input);
        }

        /// <summary>
        /// Builds a new list of formatted metafields in input order. A null element throws instead
        /// of being sent.
        /// </summary>
        private object FormatMetafields(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldInput> input)
        {
            if (input is null)
            {
                return input;
            }

            var inputList = new global::System.Collections.Generic.List<object>();
            foreach (var input_elm in input)
            {
                if (input_elm is null)
                {
                    throw new System.ArgumentNullException("input_elm");
                }

                inputList.Add(this._metafieldInputFormatter.Format(input_elm));
            }

            return inputList;
        }

        /// <summary>
        /// Each non-null option becomes whatever the OptionCreateInput formatter returns for it,
        /// kept in input order. A null option throws ArgumentNullException.
        /// </summary>
        private object FormatProductOptions(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.OptionCreateInput> input)
        {
            if (input is null)
            {
                return input;
            }

            var inputList = new global::System.Collections.Generic.List<object>();
            foreach (var input_elm in input)
            {
                if (input_elm is null)
                {
                    throw new System.ArgumentNullException("input_elm");
                }

                inputList.Add(this._optionCreateInputFormatter.Format(input_elm));
            }

            return inputList;
        }

        /// <summary>
        /// Shares its element formatter and null rules with FormatPublications.
        /// </summary>
        private object FormatProductPublications(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductPublicationInput> input)
        {
            if (input is null)
            {
                return input;
            }

            var inputList = new global::System.Collections.Generic.List<object>();
            foreach (var input_elm in input)
            {
                if (input_elm is null)
                {
                    throw new System.ArgumentNullException("input_elm");
                }

                inputList.Add(this._productPublicationInputFormatter.Format(input_elm));
            }

            return inputList;
        }

        /// <summary>
        /// Shares its element formatter and null rules with FormatProductPublications.
        /// </summary>
        private object FormatPublications(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductPublicationInput> input)
        {
            if (input is null)
            {
                return input;
            }

            var inputList = new global::System.Collections.Generic.List<object>();
            foreach (var input_elm in input)
            {
                if (input_elm is null)
                {
                    throw new System.ArgumentNullException("input_elm");
                }

                inputList.Add(this._productPublicationInputFormatter.Format(input_elm));
            }

            return inputList;
        }

        /// <summary>
        /// A null date is sent as null. A value goes to the DateTime formatter as a boxed
        /// DateTimeOffset.
        /// </summary>
        private object FormatPublishDate(global::System.Nullable<global::System.DateTimeOffset> input)
        {
            if (input is null)
            {
                return input;
            }

            return this._dateTimeFormatter.Format(input);
        }

        private object FormatPublishOn(global::System.Nullable<global::System.DateTimeOffset> input)
        {
            if (input is null)
            {
                return input;
            }

            return this._dateTimeFormatter.Format(input);
        }

        /// <summary>
        /// A null flag is sent as null. true or false goes to the Boolean formatter.
        /// </summary>
        private object FormatPublished(global::System.Nullable<bool> input)
        {
            if (input is null)
            {
                return input;
            }

            return this._booleanFormatter.Format(input);
        }

        private object FormatPublishedAt(global::System.Nullable<global::System.DateTimeOffset> input)
        {
            if (input is null)
            {
                return input;
            }

            return this._dateTimeFormatter.Format(input);
        }

        /// <summary>
        /// A null status is sent as null. A value goes to the ProductStatus enum formatter.
        /// </summary>
        private object FormatStatus(global::System.Nullable<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductStatus> input)
        {
            if (input is null)
            {
                return input;
            }

            return this._productStatusFormatter.Format(input);
        }

        /// <summary>
        /// A null flag is sent as null. A value goes to the Boolean formatter, like the other
        /// nullable flags.
        /// </summary>
        private object FormatRequiresSellingPlan(global::System.Nullable<bool> input)
        {
            if (input is null)
            {
                return input;
            }

            return this._booleanFormatter.Format(input);
        }

        /// <summary>
        /// A null ownership input is sent as null. Otherwise the object goes to the
        /// ProductClaimOwnershipInput formatter.
        /// </summary>
        private object FormatClaimOwnership(global::Renraro.ShopifyConnector.ShopifyApiClient.ProductClaimOwnershipInput input)
        {
            if (input == null)
            {
                return input;
            }

            return this._productClaimOwnershipInputFormatter.Format(input);
        }
    }
}
