#pragma warning disable 1591

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using global::StrawberryShake;
    using global::StrawberryShake.Transport;

    /// <summary>
    /// Formats a MetafieldCapabilityCreateInput into at most five named pairs, one per capability.
    /// Each pair's value comes from the formatter registered for that capability's own input type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldCapabilityCreateInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// These five formatters stay null until Initialize stores what the resolver returns. A
        /// Format call made before Initialize fails as soon as it reaches a capability that is both
        /// set and non-null.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _metafieldCapabilitySmartCollectionConditionInputFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter _metafieldCapabilityAdminFilterableInputFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter _metafieldCapabilityUniqueValuesInputFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter _metafieldCapabilityAnalyticsQueryableInputFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter _metafieldCapabilityCartToOrderCopyableInputFormatter;

        /// <summary>
        /// Type name string under which this formatter handles values, in the same form as the
        /// names this class passes to GetInputValueFormatter.
        /// </summary>
        public string TypeName => "MetafieldCapabilityCreateInput";

        /// <summary>
        /// Looks up one formatter per nested capability type by its input type name and keeps it
        /// for later Format calls. The five lookups do not depend on each other, so their order
        /// does not matter.
        /// </summary>
        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _metafieldCapabilitySmartCollectionConditionInputFormatter = serializerResolver.GetInputValueFormatter(
                "MetafieldCapabilitySmartCollectionConditionInput");
            _metafieldCapabilityAdminFilterableInputFormatter = serializerResolver.GetInputValueFormatter(
                "MetafieldCapabilityAdminFilterableInput");
            _metafieldCapabilityUniqueValuesInputFormatter = serializerResolver.GetInputValueFormatter(
                "MetafieldCapabilityUniqueValuesInput");
            _metafieldCapabilityAnalyticsQueryableInputFormatter = serializerResolver.GetInputValueFormatter(
                "MetafieldCapabilityAnalyticsQueryableInput");
            _metafieldCapabilityCartToOrderCopyableInputFormatter = serializerResolver.GetInputValueFormatter(
                "MetafieldCapabilityCartToOrderCopyableInput");
        }

        /// <summary>
        /// Returns null for null and throws ArgumentException for a value of any other type.
        /// Otherwise it builds the pair list in a fixed order: smartCollectionCondition,
        /// adminFilterable, uniqueValues, analyticsQueryable, cartToOrderCopyable.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            // Two views of the same object are needed: the class view gives the values, and the
            // interface view gives the set flags, which are explicit interface members. When the
            // first cast succeeds the second does too, because the class implements that
            // interface.
            var inputObject = runtimeValue as MetafieldCapabilityCreateInput;
            var inputObjectInfo = runtimeValue as State.IMetafieldCapabilityCreateInputInfo;
            if (inputObject is null || inputObjectInfo is null)
            {
                // Any non-null value of another type ends here, for example a
                // MetafieldCapabilityAdminFilterableInput passed to this formatter instead of to
                // its own.
                throw new ArgumentException(nameof(runtimeValue));
            }

            // A new MetafieldCapabilityCreateInput with nothing assigned formats to an empty list,
            // not to null.
            var fields = new List<KeyValuePair<string, object?>>();

            // The flag, not the value, decides inclusion. After SmartCollectionCondition = null
            // the key is still added with a null value, while a property that was never assigned
            // adds nothing.
            if (inputObjectInfo.IsSmartCollectionConditionSet)
            {
                fields.Add(new KeyValuePair<string, object?>(
                    "smartCollectionCondition", FormatSmartCollectionCondition(inputObject.SmartCollectionCondition)));
            }

            // Same inclusion rule for adminFilterable: assigned means present, even when the
            // assigned value is null.
            if (inputObjectInfo.IsAdminFilterableSet)
            {
                fields.Add(new KeyValuePair<string, object?>(
                    "adminFilterable", FormatAdminFilterable(inputObject.AdminFilterable)));
            }

            // Same rule for uniqueValues; its nested value goes through the UniqueValues formatter
            // only when it is non-null.
            if (inputObjectInfo.IsUniqueValuesSet)
            {
                fields.Add(new KeyValuePair<string, object?>(
                    "uniqueValues", FormatUniqueValues(inputObject.UniqueValues)));
            }

            // Same rule for analyticsQueryable.
            if (inputObjectInfo.IsAnalyticsQueryableSet)
            {
                fields.Add(new KeyValuePair<string, object?>(
                    "analyticsQueryable", FormatAnalyticsQueryable(inputObject.AnalyticsQueryable)));
            }

            // Last of the five checks, so cartToOrderCopyable, when present, is always the final
            // pair in the list.
            if (inputObjectInfo.IsCartToOrderCopyableSet)
            {
                fields.Add(new KeyValuePair<string, object?>(
                    "cartToOrderCopyable", FormatCartToOrderCopyable(inputObject.CartToOrderCopyable)));
            }

            // The list holds between zero and five pairs, each key at most once, because every
            // flag is checked exactly once.
            return fields;
        }

        /// <summary>
        /// Null passes straight through without touching the nested formatter. Otherwise the result
        /// is whatever the SmartCollectionCondition formatter returns; for the formatter class
        /// below, that is its own pair list.
        /// </summary>
        private object? FormatSmartCollectionCondition(MetafieldCapabilitySmartCollectionConditionInput? input)
        {
            if (input is null)
            {
                return input;
            }

            return _metafieldCapabilitySmartCollectionConditionInputFormatter.Format(input);
        }

        /// <summary>
        /// Null passes through; a non-null value is delegated to the AdminFilterable formatter
        /// resolved in Initialize.
        /// </summary>
        private object? FormatAdminFilterable(MetafieldCapabilityAdminFilterableInput? input)
        {
            if (input is null)
            {
                return input;
            }

            return _metafieldCapabilityAdminFilterableInputFormatter.Format(input);
        }

        /// <summary>
        /// Null passes through; a non-null value is delegated to the UniqueValues formatter.
        /// </summary>
        private object? FormatUniqueValues(MetafieldCapabilityUniqueValuesInput? input)
        {
            if (input is null)
            {
                return input;
            }

            return _metafieldCapabilityUniqueValuesInputFormatter.Format(input);
        }

        /// <summary>
        /// Null passes through; a non-null value is delegated to the AnalyticsQueryable formatter.
        /// </summary>
        private object? FormatAnalyticsQueryable(MetafieldCapabilityAnalyticsQueryableInput? input)
        {
            if (input is null)
            {
                return input;
            }

            return _metafieldCapabilityAnalyticsQueryableInputFormatter.Format(input);
        }

        /// <summary>
        /// Null passes through; a non-null value is delegated to the CartToOrderCopyable formatter.
        /// </summary>
        private object? FormatCartToOrderCopyable(MetafieldCapabilityCartToOrderCopyableInput? input)
        {
            if (input is null)
            {
                return input;
            }

            return _metafieldCapabilityCartToOrderCopyableInputFormatter.Format(input);
        }
    }

    /// <summary>
    /// The input fields for the `MetafieldCapabilityCreateInput` input object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldCapabilityCreateInput
        : State.IMetafieldCapabilityCreateInputInfo,
            IEquatable<MetafieldCapabilityCreateInput>
    {
        /// <summary>
        /// Each property has a value field and a set flag. The setter raises the flag on every
        /// assignment, including an assignment of null, and nothing lowers it again. A property
        /// once assigned therefore stays in the formatted output for the life of the instance.
        /// </summary>
        private MetafieldCapabilitySmartCollectionConditionInput? _value_smartCollectionCondition;
        private bool _set_smartCollectionCondition;
        private MetafieldCapabilityAdminFilterableInput? _value_adminFilterable;
        private bool _set_adminFilterable;
        private MetafieldCapabilityUniqueValuesInput? _value_uniqueValues;
        private bool _set_uniqueValues;
        private MetafieldCapabilityAnalyticsQueryableInput? _value_analyticsQueryable;
        private bool _set_analyticsQueryable;
        private MetafieldCapabilityCartToOrderCopyableInput? _value_cartToOrderCopyable;
        private bool _set_cartToOrderCopyable;

        /// <inheritdoc />
        public override bool Equals(object? obj)
        {
            // Null never equals an instance.
            if (obj is null)
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // Exact runtime type comparison: a derived-class instance never equals a base-class
            // instance, even with identical fields. It also means the cast below cannot fail.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((MetafieldCapabilityCreateInput)obj);
        }

        /// <inheritdoc />
        public virtual bool Equals(MetafieldCapabilityCreateInput? other)
        {
            // The typed overload repeats the null, reference and exact-type checks, because
            // callers can reach it directly without going through Equals(object).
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
            // Each property must be null on both sides or equal by the nested type's Equals. The
            // set flags are not compared, so an instance whose property was assigned null equals
            // one where it was never assigned, even though the two format differently.
            if ((SmartCollectionCondition is null && other.SmartCollectionCondition is null) ||
                SmartCollectionCondition is not null && SmartCollectionCondition.Equals(other.SmartCollectionCondition))
            {
                // The checks nest, so the first property that differs falls through every level to
                // the final return false.
                if ((AdminFilterable is null && other.AdminFilterable is null) ||
                    AdminFilterable is not null && AdminFilterable.Equals(other.AdminFilterable))
                {
                    if ((UniqueValues is null && other.UniqueValues is null) ||
                        UniqueValues is not null && UniqueValues.Equals(other.UniqueValues))
                    {
                        if ((AnalyticsQueryable is null && other.AnalyticsQueryable is null) ||
                            AnalyticsQueryable is not null && AnalyticsQueryable.Equals(other.AnalyticsQueryable))
                        {
                            if ((CartToOrderCopyable is null && other.CartToOrderCopyable is null) ||
                                CartToOrderCopyable is not null && CartToOrderCopyable.Equals(
                                    other.CartToOrderCopyable))
                            {
                                // Reached only when all five properties matched.
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Multiplying a hash by 397 can go past the int range. Unchecked makes it wrap instead
            // of throwing when the project builds in checked mode.
            unchecked
            {
                // Seed 5. Null properties add nothing, so an instance with all five capabilities
                // null hashes to 5.
                int hashCode = 5;
                if (SmartCollectionCondition is not null)
                {
                    // XOR does not record which property a term came from. If AdminFilterable and
                    // UniqueValues both hold Enabled = true, each adds 397 * 392 and the two terms
                    // cancel, giving the same hash as when both are null. Equal instances still
                    // always hash equally.
                    hashCode ^= 397 * SmartCollectionCondition.GetHashCode();
                }
                if (AdminFilterable is not null)
                {
                    hashCode ^= 397 * AdminFilterable.GetHashCode();
                }
                if (UniqueValues is not null)
                {
                    hashCode ^= 397 * UniqueValues.GetHashCode();
                }
                if (AnalyticsQueryable is not null)
                {
                    hashCode ^= 397 * AnalyticsQueryable.GetHashCode();
                }
                if (CartToOrderCopyable is not null)
                {
                    hashCode ^= 397 * CartToOrderCopyable.GetHashCode();
                }
                return hashCode;
            }
        }

        /// <summary>
        /// Input object for the `MetafieldCapability` object to optionally enable the `smartCollectionCondition` storefront filterable condition. Enabling `smartCollectionCondition` permits filtering in smart collections based on a selected metafield. Defaults to `enabled: false`.
        /// </summary>
        public MetafieldCapabilitySmartCollectionConditionInput? SmartCollectionCondition
        {
            // The getter returns null when the property was never assigned, which looks the same
            // as an explicit null; only the flag below tells them apart.
            get { return _value_smartCollectionCondition; }
            set
            {
                // The flag is raised on every assignment, so assigning the same value twice leaves
                // the same state, and the last value wins.
                _set_smartCollectionCondition = true;
                _value_smartCollectionCondition = value;
            }
        }

        /// <summary>
        /// Explicit interface member, so the flag can be read only through a
        /// State.IMetafieldCapabilityCreateInputInfo reference, which is what the formatter's
        /// second cast provides.
        /// </summary>
        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldCapabilityCreateInputInfo.
        IsSmartCollectionConditionSet
        {
            get { return _set_smartCollectionCondition; }
        }

        /// <summary>
        /// Input object for the `MetafieldCapability` object to optionally enable the `adminFilterable` storefront filter option. Enabling `adminFilterable` permits merchants to apply filters to their apps which provide filtering or search capabilities. Defaults to `enabled: false`.
        /// </summary>
        public MetafieldCapabilityAdminFilterableInput? AdminFilterable
        {
            // Reads null until assigned.
            get { return _value_adminFilterable; }
            set
            {
                // Raises the adminFilterable flag even when the value is null, so the formatter
                // will send the key.
                _set_adminFilterable = true;
                _value_adminFilterable = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldCapabilityCreateInputInfo.
        IsAdminFilterableSet
        {
            // Read by the formatter through the info interface to decide whether adminFilterable
            // is emitted.
            get { return _set_adminFilterable; }
        }

        /// <summary>
        /// Input object for the `MetafieldCapability` object to optionally enable the `uniqueValues` capability which indicates the metafield's values should be tracked through a unique values table, allowing for easily querying/aggregating a list of unique values. Defaults to `enabled: false`.
        /// </summary>
        public MetafieldCapabilityUniqueValuesInput? UniqueValues
        {
            get { return _value_uniqueValues; }
            set
            {
                // Same set-once rule: once this flag is raised, uniqueValues is always formatted.
                _set_uniqueValues = true;
                _value_uniqueValues = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldCapabilityCreateInputInfo.
        IsUniqueValuesSet
        {
            // Flag read by the formatter's IsUniqueValuesSet check.
            get { return _set_uniqueValues; }
        }

        /// <summary>
        /// Input object for the `MetafieldCapability` object to optionally enable the `analyticsQueryable` capability which allows metafield group aggregations to be performed through Shopify's analytics subsystem. Defaults to `enabled: false`.
        /// </summary>
        public MetafieldCapabilityAnalyticsQueryableInput? AnalyticsQueryable
        {
            get { return _value_analyticsQueryable; }
            set
            {
                // Raises the analyticsQueryable flag on any assignment, including null.
                _set_analyticsQueryable = true;
                _value_analyticsQueryable = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldCapabilityCreateInputInfo.
        IsAnalyticsQueryableSet
        {
            // Flag read by the formatter's IsAnalyticsQueryableSet check.
            get { return _set_analyticsQueryable; }
        }

        /// <summary>
        /// Input object for the `MetafieldCapability` object to optionally enable the `cartToOrderCopyable` capability which allows transfer of customer-entered metafields during cart creation. Defaults to `enabled: false`.
        /// </summary>
        public MetafieldCapabilityCartToOrderCopyableInput? CartToOrderCopyable
        {
            get { return _value_cartToOrderCopyable; }
            set
            {
                // Raises the cartToOrderCopyable flag on any assignment, including null.
                _set_cartToOrderCopyable = true;
                _value_cartToOrderCopyable = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldCapabilityCreateInputInfo.
        IsCartToOrderCopyableSet
        {
            // Flag read by the formatter's IsCartToOrderCopyableSet check.
            get { return _set_cartToOrderCopyable; }
        }
    }

    /// <summary>
    /// Formats a MetafieldCapabilitySmartCollectionConditionInput into at most one pair, enabled,
    /// whose value comes from the Boolean scalar formatter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldCapabilitySmartCollectionConditionInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// Boolean formatter, null until Initialize runs.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _booleanFormatter;

        /// <summary>
        /// Matches the name the capability-create formatter requests, so the resolver can return
        /// this formatter for that lookup.
        /// </summary>
        public string TypeName => "MetafieldCapabilitySmartCollectionConditionInput";

        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Resolves the scalar Boolean formatter; Format uses it only when Enabled was
            // assigned.
            _booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
        }

        /// <summary>
        /// Returns null for null, throws ArgumentException for other types, and otherwise returns a
        /// list of zero or one pair.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            var inputObject = runtimeValue as MetafieldCapabilitySmartCollectionConditionInput;
            var inputObjectInfo = runtimeValue as State.IMetafieldCapabilitySmartCollectionConditionInputInfo;
            // A value of the right class always passes, because the class implements the info
            // interface; any other object throws.
            if (inputObject is null || inputObjectInfo is null)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            var fields = new List<KeyValuePair<string, object?>>();

            // An unassigned Enabled is left out rather than sent as false, even though the
            // property reads false by default.
            if (inputObjectInfo.IsEnabledSet)
            {
                fields.Add(new KeyValuePair<string, object?>(
                    "enabled", FormatEnabled(inputObject.Enabled)));
            }

            return fields;
        }

        /// <summary>
        /// Takes a plain bool, so unlike the nullable helpers there is no null branch; both true
        /// and false go to the Boolean formatter.
        /// </summary>
        private object? FormatEnabled(bool input)
        {
            return _booleanFormatter.Format(input);
        }
    }

    /// <summary>
    /// The input fields for the `MetafieldCapabilitySmartCollectionConditionInput` input object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldCapabilitySmartCollectionConditionInput
        : State.IMetafieldCapabilitySmartCollectionConditionInputInfo,
            IEquatable<MetafieldCapabilitySmartCollectionConditionInput>
    {
        /// <summary>
        /// Enabled defaults to false with its flag down. Reading Enabled cannot tell a default
        /// false from an assigned false; only IsEnabledSet can.
        /// </summary>
        private bool _value_enabled;
        private bool _set_enabled;

        /// <inheritdoc />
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
            // Exact-type check, so subclasses never compare equal to this class.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((MetafieldCapabilitySmartCollectionConditionInput)obj);
        }

        /// <inheritdoc />
        public virtual bool Equals(MetafieldCapabilitySmartCollectionConditionInput? other)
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
            // object.Equals boxes both bools and compares their values, with the same result as
            // Enabled == other.Enabled. The set flags are ignored, so an assigned false equals an
            // unassigned one.
            if (!object.Equals(Enabled, other.Enabled))
            {
                return false;
            }

            return true;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Unchecked keeps the multiplication from throwing in a checked build, although with a
            // bool hash of 0 or 1 it stays in range.
            unchecked
            {
                int hashCode = 5;
                // Worked values: bool hashes are 1 for true and 0 for false. Enabled true gives 5
                // ^ 397 = 392, and Enabled false gives 5 ^ 0 = 5.
                hashCode ^= 397 * Enabled.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Setting to true will permit the use of this condition to filter in smart collections for the said metafield.
        /// </summary>
        public bool Enabled
        {
            // Returns false until assigned.
            get { return _value_enabled; }
            set
            {
                // Any assignment, even of false, raises the flag, so the formatter will then send
                // enabled.
                _set_enabled = true;
                _value_enabled = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldCapabilitySmartCollectionConditionInputInfo
        .IsEnabledSet
        {
            // Read by the formatter through the info interface.
            get { return _set_enabled; }
        }
    }

    /// <summary>
    /// Formats a MetafieldCapabilityAdminFilterableInput into at most one pair, enabled, through
    /// the Boolean formatter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldCapabilityAdminFilterableInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// Boolean formatter, null until Initialize runs.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _booleanFormatter;

        /// <summary>
        /// Matches the name the capability-create formatter requests for adminFilterable.
        /// </summary>
        public string TypeName => "MetafieldCapabilityAdminFilterableInput";

        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Must run before Format, which dereferences this formatter whenever Enabled was
            // assigned.
            _booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
        }

        /// <summary>
        /// Null returns null, another type throws ArgumentException, and otherwise the result is a
        /// list of zero or one pair.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            var inputObject = runtimeValue as MetafieldCapabilityAdminFilterableInput;
            var inputObjectInfo = runtimeValue as State.IMetafieldCapabilityAdminFilterableInputInfo;
            if (inputObject is null || inputObjectInfo is null)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            var fields = new List<KeyValuePair<string, object?>>();

            // Left out unless Enabled was assigned, so the default false is never sent implicitly.
            if (inputObjectInfo.IsEnabledSet)
            {
                fields.Add(new KeyValuePair<string, object?>(
                    "enabled", FormatEnabled(inputObject.Enabled)));
            }

            return fields;
        }

        /// <summary>
        /// No null branch, because the parameter is a non-nullable bool.
        /// </summary>
        private object? FormatEnabled(bool input)
        {
            return _booleanFormatter.Format(input);
        }
    }

    /// <summary>
    /// The input fields for the `MetafieldCapabilityAdminFilterableInput` input object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldCapabilityAdminFilterableInput
        : State.IMetafieldCapabilityAdminFilterableInputInfo,
            IEquatable<MetafieldCapabilityAdminFilterableInput>
    {
        /// <summary>
        /// Value and set flag; only the setter raises the flag.
        /// </summary>
        private bool _value_enabled;
        private bool _set_enabled;

        /// <inheritdoc />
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
            // Exact runtime type match is required before the cast.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((MetafieldCapabilityAdminFilterableInput)obj);
        }

        /// <inheritdoc />
        public virtual bool Equals(MetafieldCapabilityAdminFilterableInput? other)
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
            // Compares only the value; equal instances can still differ in whether enabled is
            // formatted.
            if (!object.Equals(Enabled, other.Enabled))
            {
                return false;
            }

            return true;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                // Gives 392 for true and 5 for false, the same as the other single-flag inputs.
                hashCode ^= 397 * Enabled.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Setting to true will permit this metafield to be filtered by in the storefront.
        /// </summary>
        public bool Enabled
        {
            get { return _value_enabled; }
            set
            {
                // Raises the flag on every assignment.
                _set_enabled = true;
                _value_enabled = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldCapabilityAdminFilterableInputInfo.
        IsEnabledSet
        {
            // Read by the formatter's IsEnabledSet check.
            get { return _set_enabled; }
        }
    }

    /// <summary>
    /// Formats a MetafieldCapabilityUniqueValuesInput into at most one pair, enabled, through the
    /// Boolean formatter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldCapabilityUniqueValuesInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// Boolean formatter, null until Initialize runs.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _booleanFormatter;

        /// <summary>
        /// Matches the name the capability-create formatter requests for uniqueValues.
        /// </summary>
        public string TypeName => "MetafieldCapabilityUniqueValuesInput";

        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Resolves the Boolean formatter that FormatEnabled calls.
            _booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
        }

        /// <summary>
        /// Null returns null, another type throws ArgumentException, and otherwise the result is a
        /// list of zero or one pair.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            var inputObject = runtimeValue as MetafieldCapabilityUniqueValuesInput;
            var inputObjectInfo = runtimeValue as State.IMetafieldCapabilityUniqueValuesInputInfo;
            if (inputObject is null || inputObjectInfo is null)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            var fields = new List<KeyValuePair<string, object?>>();

            // Left out unless Enabled was assigned.
            if (inputObjectInfo.IsEnabledSet)
            {
                fields.Add(new KeyValuePair<string, object?>(
                    "enabled", FormatEnabled(inputObject.Enabled)));
            }

            return fields;
        }

        /// <summary>
        /// Always delegates, since a bool cannot be null.
        /// </summary>
        private object? FormatEnabled(bool input)
        {
            return _booleanFormatter.Format(input);
        }
    }

    /// <summary>
    /// The input fields for the `MetafieldCapabilityUniqueValuesInput` input object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldCapabilityUniqueValuesInput
        : State.IMetafieldCapabilityUniqueValuesInputInfo,
            IEquatable<MetafieldCapabilityUniqueValuesInput>
    {
        /// <summary>
        /// Value and set flag, both false on a new instance.
        /// </summary>
        private bool _value_enabled;
        private bool _set_enabled;

        /// <inheritdoc />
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
            // Exact runtime type match is required before the cast.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((MetafieldCapabilityUniqueValuesInput)obj);
        }

        /// <inheritdoc />
        public virtual bool Equals(MetafieldCapabilityUniqueValuesInput? other)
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
            // Value-only comparison; the set flag is ignored.
            if (!object.Equals(Enabled, other.Enabled))
            {
                return false;
            }

            return true;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                // Gives 392 for true and 5 for false.
                hashCode ^= 397 * Enabled.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Setting to true will permit the metafield to issue queries against the unique values table and query metafield values from the unique values table in the storefront/API.
        /// </summary>
        public bool Enabled
        {
            get { return _value_enabled; }
            set
            {
                // Raises the flag on every assignment.
                _set_enabled = true;
                _value_enabled = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldCapabilityUniqueValuesInputInfo.
        IsEnabledSet
        {
            // Read by the formatter's IsEnabledSet check.
            get { return _set_enabled; }
        }
    }

    /// <summary>
    /// Formats a MetafieldCapabilityAnalyticsQueryableInput into at most one pair, enabled, through
    /// the Boolean formatter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldCapabilityAnalyticsQueryableInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// Boolean formatter, null until Initialize runs.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _booleanFormatter;

        /// <summary>
        /// Matches the name the capability-create formatter requests for analyticsQueryable.
        /// </summary>
        public string TypeName => "MetafieldCapabilityAnalyticsQueryableInput";

        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Resolves the Boolean formatter that FormatEnabled calls.
            _booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
        }

        /// <summary>
        /// Null returns null, another type throws ArgumentException, and otherwise the result is a
        /// list of zero or one pair.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            var inputObject = runtimeValue as MetafieldCapabilityAnalyticsQueryableInput;
            var inputObjectInfo = runtimeValue as State.IMetafieldCapabilityAnalyticsQueryableInputInfo;
            if (inputObject is null || inputObjectInfo is null)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            var fields = new List<KeyValuePair<string, object?>>();

            // Left out unless Enabled was assigned.
            if (inputObjectInfo.IsEnabledSet)
            {
                fields.Add(new KeyValuePair<string, object?>(
                    "enabled", FormatEnabled(inputObject.Enabled)));
            }

            return fields;
        }

        /// <summary>
        /// Always delegates, since a bool cannot be null.
        /// </summary>
        private object? FormatEnabled(bool input)
        {
            return _booleanFormatter.Format(input);
        }
    }

    /// <summary>
    /// The input fields for the `MetafieldCapabilityAnalyticsQueryableInput` input object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldCapabilityAnalyticsQueryableInput
        : State.IMetafieldCapabilityAnalyticsQueryableInputInfo,
            IEquatable<MetafieldCapabilityAnalyticsQueryableInput>
    {
        /// <summary>
        /// Value and set flag, both false on a new instance.
        /// </summary>
        private bool _value_enabled;
        private bool _set_enabled;

        /// <inheritdoc />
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
            // Exact runtime type match is required before the cast.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((MetafieldCapabilityAnalyticsQueryableInput)obj);
        }

        /// <inheritdoc />
        public virtual bool Equals(MetafieldCapabilityAnalyticsQueryableInput? other)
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
            // Value-only comparison; the set flag is ignored.
            if (!object.Equals(Enabled, other.Enabled))
            {
                return false;
            }

            return true;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                // Gives 392 for true and 5 for false.
                hashCode ^= 397 * Enabled.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Setting to true will permit this metafield to be queried by analytics to aggregate against this metafield in the storefront. The data sent by this analytics aggregation is an opt-in data sharing subset of the main analytics that are collected for a given shop.
        /// </summary>
        public bool Enabled
        {
            get { return _value_enabled; }
            set
            {
                // Raises the flag on every assignment.
                _set_enabled = true;
                _value_enabled = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldCapabilityAnalyticsQueryableInputInfo.
        IsEnabledSet
        {
            // Read by the formatter's IsEnabledSet check.
            get { return _set_enabled; }
        }
    }

    /// <summary>
    /// Formats a MetafieldCapabilityCartToOrderCopyableInput into at most one pair, enabled,
    /// through the Boolean formatter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldCapabilityCartToOrderCopyableInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// Boolean formatter, null until Initialize runs.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _booleanFormatter;

        /// <summary>
        /// Matches the name the capability-create formatter requests for cartToOrderCopyable.
        /// </summary>
        public string TypeName => "MetafieldCapabilityCartToOrderCopyableInput";

        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Resolves the Boolean formatter that FormatEnabled calls.
            _booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
        }

        /// <summary>
        /// Null returns null, another type throws ArgumentException, and otherwise the result is a
        /// list of zero or one pair.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            var inputObject = runtimeValue as MetafieldCapabilityCartToOrderCopyableInput;
            var inputObjectInfo = runtimeValue as State.IMetafieldCapabilityCartToOrderCopyableInputInfo;
            if (inputObject is null || inputObjectInfo is null)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            var fields = new List<KeyValuePair<string, object?>>();

            // Left out unless Enabled was assigned.
            if (inputObjectInfo.IsEnabledSet)
            {
                fields.Add(new KeyValuePair<string, object?>(
                    "enabled", FormatEnabled(inputObject.Enabled)));
            }

            return fields;
        }

        /// <summary>
        /// Always delegates, since a bool cannot be null.
        /// </summary>
        private object? FormatEnabled(bool input)
        {
            return _booleanFormatter.Format(input);
        }
    }

    /// <summary>
    /// The input fields for the `MetafieldCapabilityCartToOrderCopyableInput` input object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldCapabilityCartToOrderCopyableInput
        : State.IMetafieldCapabilityCartToOrderCopyableInputInfo,
            IEquatable<MetafieldCapabilityCartToOrderCopyableInput>
    {
        /// <summary>
        /// Value and set flag, both false on a new instance.
        /// </summary>
        private bool _value_enabled;
        private bool _set_enabled;

        /// <inheritdoc />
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
            // Exact runtime type match is required before the cast.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((MetafieldCapabilityCartToOrderCopyableInput)obj);
        }

        /// <inheritdoc />
        public virtual bool Equals(MetafieldCapabilityCartToOrderCopyableInput? other)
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
            // Value-only comparison; the set flag is ignored.
            if (!object.Equals(Enabled, other.Enabled))
            {
                return false;
            }

            return true;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                // Gives 392 for true and 5 for false.
                hashCode ^= 397 * Enabled.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Setting to true will permit this metafield to be copied from the cart to an order when a customer checks out.
        /// </summary>
        public bool Enabled
        {
            get { return _value_enabled; }
            set
            {
                // Raises the flag on every assignment.
                _set_enabled = true;
                _value_enabled = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldCapabilityCartToOrderCopyableInputInfo.
        IsEnabledSet
        {
            // Read by the formatter's IsEnabledSet check.
            get { return _set_enabled; }
        }
    }

    /// <summary>
    /// Formats an OptionCreateInput into at most four pairs, name, position, values and
    /// linkedMetafield, mixing scalar formatters with formatters for nested input objects.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class OptionCreateInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// Two scalar and two object formatters, all null until Initialize fills them.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter _intFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter _optionValueCreateInputFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter _linkedMetafieldCreateInputFormatter;

        /// <summary>
        /// Type name string under which this formatter handles values.
        /// </summary>
        public string TypeName => "OptionCreateInput";

        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Scalar formatters for name and position; the other two are for the element type of
            // values and for linkedMetafield.
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
            _optionValueCreateInputFormatter = serializerResolver.GetInputValueFormatter("OptionValueCreateInput");
            _linkedMetafieldCreateInputFormatter = serializerResolver.GetInputValueFormatter(
                "LinkedMetafieldCreateInput");
        }

        /// <summary>
        /// Null returns null and another type throws ArgumentException. Otherwise pairs are added
        /// in the order name, position, values, linkedMetafield, each only if its set flag is
        /// raised.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            var inputObject = runtimeValue as OptionCreateInput;
            var inputObjectInfo = runtimeValue as State.IOptionCreateInputInfo;
            // Same two-view check as the capability formatters: the class view for values, the
            // info view for set flags.
            if (inputObject is null || inputObjectInfo is null)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            var fields = new List<KeyValuePair<string, object?>>();

            // A name assigned null is sent as a null value; an unassigned name is left out.
            if (inputObjectInfo.IsNameSet)
            {
                fields.Add(new KeyValuePair<string, object?>(
                    "name", FormatName(inputObject.Name)));
            }

            // Position is nullable, so assigning null still adds the key with a null value.
            if (inputObjectInfo.IsPositionSet)
            {
                fields.Add(new KeyValuePair<string, object?>(
                    "position", FormatPosition(inputObject.Position)));
            }

            // Values is included when assigned, whether it is null, empty or filled.
            if (inputObjectInfo.IsValuesSet)
            {
                fields.Add(new KeyValuePair<string, object?>(
                    "values", FormatValues(inputObject.Values)));
            }

            // LinkedMetafield follows the same assigned-or-omitted rule.
            if (inputObjectInfo.IsLinkedMetafieldSet)
            {
                fields.Add(new KeyValuePair<string, object?>(
                    "linkedMetafield", FormatLinkedMetafield(inputObject.LinkedMetafield)));
            }

            // The list holds between zero and four pairs.
            return fields;
        }

        /// <summary>
        /// Null passes through; any other string goes to the String scalar formatter.
        /// </summary>
        private object? FormatName(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        /// <summary>
        /// Null passes through. A value such as 2 is passed as an int? and boxes to a plain int
        /// before the Int formatter sees it.
        /// </summary>
        private object? FormatPosition(int? input)
        {
            if (input is null)
            {
                return input;
            }

            return _intFormatter.Format(input);
        }

        /// <summary>
        /// A null list returns null and an empty list returns an empty list. Otherwise each element
        /// is formatted in order into a new List&lt;object?&gt;; two entries yield a two-item list
        /// of whatever the OptionValueCreateInput formatter returns for each.
        /// </summary>
        private object? FormatValues(IReadOnlyList<OptionValueCreateInput>? input)
        {
            if (input is null)
            {
                return input;
            }

            var list = new List<object?>();
            foreach (var input_elm in input)
            {
                // A null entry stops formatting with ArgumentNullException, so no partial list is
                // ever returned.
                if (input_elm is null)
                {
                    throw new ArgumentNullException(nameof(input_elm));
                }
                // Each element goes through the nested formatter, so a list entry formats exactly
                // as a standalone OptionValueCreateInput would.
                list.Add(_optionValueCreateInputFormatter.Format(input_elm));
            }
            return list;
        }

        /// <summary>
        /// Null passes through; a non-null value is delegated to the LinkedMetafieldCreateInput
        /// formatter resolved in Initialize.
        /// </summary>
        private object? FormatLinkedMetafield(LinkedMetafieldCreateInput? input)
        {
            if (input is null)
            {
                return input;
            }

            return _linkedMetafieldCreateInputFormatter.Format(input);
        }
    }
}
