/*
 * Models several GraphQL input objects for a StrawberryShake client and turns them into key/value
 * lists that represent request variables. Each input class stores, beside every property value, a
 * flag that the property setter raises, and exposes that flag through an explicit member of a
 * State interface. The formatter classes first receive their scalar and enum formatters through
 * Initialize. Format then reads the flags so that only assigned fields appear in the output, and
 * passes each value through the formatter for its GraphQL type. Equality and hashing of the input
 * classes compare values only and ignore the flags.
 */
#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections.Immutable;
    using global::System.Linq;
    using global::System.Net;
    using global::System.Net.Http;
    using global::System.Text.Json;
    using global::System.Threading;
    using global::System.Threading.Tasks;
    using global::Microsoft.Extensions.DependencyInjection;
    using global::StrawberryShake;
    using global::StrawberryShake.Serialization;
    using global::StrawberryShake.Transport.Http;
    using State = global::Renraro.ShopifyConnector.ShopifyApiClient.State;

    /// <summary>
    /// Weight input with a double Value and a Unit. Equals requires the exact same runtime type, so
    /// a subclass instance never equals a base instance. It compares Value through boxed object
    /// equality, under which two NaN values count as equal. The hash starts at 5 and XORs in 397
    /// times each member hash: 5 ^ (397 * Value.GetHashCode()) ^ (397 * Unit.GetHashCode()). The
    /// multiplication wraps silently, because int arithmetic is unchecked by default.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class WeightInput
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IWeightInputInfo
        , global::System.IEquatable<global::Renraro.ShopifyConnector.ShopifyApiClient.WeightInput>
    {
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        public override bool Equals(
            #nullable enable
            object? obj
            #nullable disable
            ) =>
            obj is null
                ? false
                : object.ReferenceEquals(this, obj)
                    ? true
                    : obj.GetType() == this.GetType()
                        ? this.Equals((global::Renraro.ShopifyConnector.ShopifyApiClient.WeightInput)obj)
                        : false;

        /// <summary>
        /// Determines whether the specified <see cref="global::Renraro.ShopifyConnector.ShopifyApiClient.WeightInput"/> object is equal to the current
        /// <see cref="global::System.Object"/>.
        /// </summary>
        public virtual bool Equals(
            #nullable enable
            global::Renraro.ShopifyConnector.ShopifyApiClient.WeightInput? other
            ) =>
            other is null
                ? false
                : object.ReferenceEquals(this, other)
                    ? true
                    : other.GetType() == this.GetType()
                        ? true
                            && (global::System.Object.Equals((object)this.Value, (object)other.Value))
                            && (this.Unit.Equals(other.Unit))
                        : false;

        /// <summary>
        /// Serves as a hash function for a <see cref="global::Renraro.ShopifyConnector.ShopifyApiClient.WeightInput"/> object.
        /// </summary>
        /// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash
        /// table.</returns>
        public override int GetHashCode() =>
            5 ^ 397
                * this.Value.GetHashCode() ^ 397
                * this.Unit.GetHashCode();
        /// <summary>
        /// Backing store for Value. It reads 0 until assigned, so the value alone cannot tell an
        /// assigned 0 from an untouched field.
        /// </summary>
        private double _value_value;
        /// <summary>
        /// Raised by the Value setter and never lowered again. It is the only record that Value was
        /// assigned, and IsValueSet reports it.
        /// </summary>
        private bool _set_value;
        /// <summary>
        /// The weight value using the unit system specified with `weight_unit`.
        /// 
        /// </summary>
        public double Value
        {
            get => _value_value;
            // Every assignment raises the flag, including one that repeats the current value or
            // stores the default 0.
            set
            {
                _set_value = true;
                _value_value = value;
            }
        }

        /// <summary>
        /// Explicit interface implementation, so IsValueSet is reachable only through a
        /// State.IWeightInputInfo reference and not through a WeightInput variable.
        /// </summary>
        bool
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IWeightInputInfo.IsValueSet
            => _set_value;
        /// <summary>
        /// Backing store for Unit. It holds the type's default until the setter runs.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.WeightUnit _value_unit;
        /// <summary>
        /// Set by the Unit setter and never cleared. Equals and GetHashCode ignore it, so two
        /// weights can be equal even when only one of them had Unit assigned.
        /// </summary>
        private bool _set_unit;
        /// <summary>
        /// Unit of measurement for `value`.
        /// 
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.WeightUnit Unit
        {
            get => _value_unit;
            set
            {
                // The flag is raised before the value is stored, on every write.
                _set_unit = true;
                _value_unit = value;
            }
        }

        /// <summary>
        /// Reports whether Unit was ever assigned, and is readable only through the State
        /// interface.
        /// </summary>
        bool
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IWeightInputInfo.IsUnitSet
            => _set_unit;
    }

    /// <inheritdoc />
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class VariantOptionValueInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// Stays null until Initialize runs. Format dereferences it for any assigned non-null Id or
        /// OptionId, so Initialize must be called first.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter = default!;
        /// <summary>
        /// Shared by Name, LinkedMetafieldValue and OptionName, while _iDFormatter serves Id and
        /// OptionId.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;

        /// <summary>
        /// Names the GraphQL input type whose values this formatter converts.
        /// </summary>
        public string TypeName => "VariantOptionValueInput";

        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Formatters are looked up by GraphQL type name. "ID" and "String" both take .NET
            // strings but are resolved separately, so each field is formatted by the formatter for
            // its own schema type.
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        /// <summary>
        /// Converts a VariantOptionValueInput into an ordered list of field name and value pairs,
        /// with one entry for each field whose flag is raised.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            // A null input object formats to null rather than to an empty list.
            if (runtimeValue is null)
            {
                return null;
            }

            // The value must be a VariantOptionValueInput. Because that class implements the Info
            // interface, the second test serves only to bind inputInfo, so the explicit IsXSet
            // flags can be read. Anything else, such as a different input class, throws
            // ArgumentException.
            if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.VariantOptionValueInput input
                || runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.IVariantOptionValueInputInfo inputInfo)
            {
                throw new global::System.ArgumentException(nameof(runtimeValue));
            }

            // Entries are added in a fixed field order and only for raised flags, so an input with
            // nothing assigned yields an empty list rather than null.
            var obj = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

            // An Id assigned null still emits an "id" entry with a null value, while an Id never
            // assigned emits no entry at all. This separates an explicit null from an omitted
            // field.
            if (inputInfo.IsIdSet)
            {
                obj.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("id", FormatId(input.Id)));
            }

            // Same rule for Name: the "name" key appears whenever the setter ran, whatever the
            // value.
            if (inputInfo.IsNameSet)
            {
                obj.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("name", FormatName(input.Name)));
            }

            // The key uses camel case, "linkedMetafieldValue", while the property uses Pascal
            // case.
            if (inputInfo.IsLinkedMetafieldValueSet)
            {
                obj.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("linkedMetafieldValue", FormatLinkedMetafieldValue(input.LinkedMetafieldValue)));
            }

            // Entries for optionId and optionName follow the same set-flag rule and keep this
            // position in the list.
            if (inputInfo.IsOptionIdSet)
            {
                obj.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("optionId", FormatOptionId(input.OptionId)));
            }

            if (inputInfo.IsOptionNameSet)
            {
                obj.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("optionName", FormatOptionName(input.OptionName)));
            }

            // For example, setting only Name = "Red" and OptionId = null returns two pairs:
            // ("name", formatted "Red"), then ("optionId", null).
            return obj;
        }

        /// <summary>
        /// This field is nullable, so null is returned unchanged and reaches the output as an
        /// explicit null. Only non-null strings reach the ID formatter.
        /// </summary>
        private object? FormatId(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return _iDFormatter.Format(input);
        }

        /// <summary>
        /// Same pass-through of null as FormatId, but non-null values go through the "String"
        /// formatter.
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
        /// LinkedMetafieldValue is a plain string field, so it uses the "String" formatter.
        /// </summary>
        private object? FormatLinkedMetafieldValue(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        /// <summary>
        /// OptionId uses the ID formatter, like Id.
        /// </summary>
        private object? FormatOptionId(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return _iDFormatter.Format(input);
        }

        /// <summary>
        /// OptionName is formatted as a String, like Name.
        /// </summary>
        private object? FormatOptionName(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }
    }

    /// <summary>
    /// Input naming a variant option value by any of five nullable strings. Equals requires the
    /// same runtime type and compares each string with case-sensitive ordinal equality. Two nulls
    /// count as equal, and a null never equals a non-null string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class VariantOptionValueInput
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IVariantOptionValueInputInfo
        , global::System.IEquatable<global::Renraro.ShopifyConnector.ShopifyApiClient.VariantOptionValueInput>
    {
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        public override bool Equals(
            #nullable enable
            object? obj
            #nullable disable
            ) =>
            obj is null
                ? false
                : object.ReferenceEquals(this, obj)
                    ? true
                    : obj.GetType() == this.GetType()
                        ? this.Equals((global::Renraro.ShopifyConnector.ShopifyApiClient.VariantOptionValueInput)obj)
                        : false;

        /// <summary>
        /// Determines whether the specified <see cref="global::Renraro.ShopifyConnector.ShopifyApiClient.VariantOptionValueInput"/> object is equal to the current
        /// <see cref="global::System.Object"/>.
        /// </summary>
        public virtual bool Equals(
            #nullable enable
            global::Renraro.ShopifyConnector.ShopifyApiClient.VariantOptionValueInput? other
            ) =>
            other is null
                ? false
                : object.ReferenceEquals(this, other)
                    ? true
                    : other.GetType() == this.GetType()
                        ? true
                            && (Id == null && other.Id == null || Id != null && Id.Equals(other.Id))
                            && (Name == null && other.Name == null || Name != null && Name.Equals(other.Name))
                            && (LinkedMetafieldValue == null && other.LinkedMetafieldValue == null || LinkedMetafieldValue != null && LinkedMetafieldValue.Equals(other.LinkedMetafieldValue))
                            && (OptionId == null && other.OptionId == null || OptionId != null && OptionId.Equals(other.OptionId))
                            && (OptionName == null && other.OptionName == null || OptionName != null && OptionName.Equals(other.OptionName))
                        : false;

        /// <summary>
        /// Serves as a hash function for a <see cref="global::Renraro.ShopifyConnector.ShopifyApiClient.VariantOptionValueInput"/> object.
        /// </summary>
        /// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash
        /// table.</returns>
        public override int GetHashCode()
        {
            // Starts at 5 and XORs in 397 times the hash of each non-null member, while null
            // members add nothing. Because XOR ignores order, Name = "a" with OptionName null
            // hashes the same as Name null with OptionName = "a"; Equals still tells them apart.
            // String hashes vary between processes, so the result should not be stored.
            int hash = 5;

            if (Id != null)
            {
                hash ^= 397 * Id.GetHashCode();
            }

            if (Name != null)
            {
                hash ^= 397 * Name.GetHashCode();
            }

            if (LinkedMetafieldValue != null)
            {
                hash ^= 397 * LinkedMetafieldValue.GetHashCode();
            }

            if (OptionId != null)
            {
                hash ^= 397 * OptionId.GetHashCode();
            }

            if (OptionName != null)
            {
                hash ^= 397 * OptionName.GetHashCode();
            }

            return hash;
        }
        /// <summary>
        /// Backing store for Id. Null here can mean either never assigned or assigned null, and
        /// only _set_id tells which.
        /// </summary>
        private string? _value_id;
        /// <summary>
        /// Raised by the Id setter and never lowered again. The formatter emits "id" only when this
        /// flag is set.
        /// </summary>
        private bool _set_id;
        public string? Id
        {
            get => _value_id;
            set
            {
                // The flag goes up on every assignment, including an assignment of null.
                _set_id = true;
                _value_id = value;
            }
        }

        /// <summary>
        /// Explicit interface member read by the formatter through
        /// State.IVariantOptionValueInputInfo.
        /// </summary>
        bool
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IVariantOptionValueInputInfo.IsIdSet
            => _set_id;
        /// <summary>
        /// Backing store and set flag for Name, following the same pattern as Id.
        /// </summary>
        private string? _value_name;
        private bool _set_name;
        public string? Name
        {
            get => _value_name;
            set
            {
                // Assigning Name, even to null, puts a "name" entry into the formatted output.
                _set_name = true;
                _value_name = value;
            }
        }

        bool
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IVariantOptionValueInputInfo.IsNameSet
            => _set_name;
        /// <summary>
        /// Backing store for LinkedMetafieldValue. The field after it records whether the setter
        /// ever ran.
        /// </summary>
        private string? _value_linkedMetafieldValue;
        private bool _set_linkedMetafieldValue;
        public string? LinkedMetafieldValue
        {
            get => _value_linkedMetafieldValue;
            set
            {
                // Raising the flag makes the formatter emit "linkedMetafieldValue" from now on,
                // since nothing lowers it.
                _set_linkedMetafieldValue = true;
                _value_linkedMetafieldValue = value;
            }
        }

        bool
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IVariantOptionValueInputInfo.IsLinkedMetafieldValueSet
            => _set_linkedMetafieldValue;
        /// <summary>
        /// Backing store and set flag for OptionId, which is formatted with the ID formatter.
        /// </summary>
        private string? _value_optionId;
        private bool _set_optionId;
        public string? OptionId
        {
            get => _value_optionId;
            set
            {
                // Every OptionId assignment marks the field as present in the output.
                _set_optionId = true;
                _value_optionId = value;
            }
        }

        bool
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IVariantOptionValueInputInfo.IsOptionIdSet
            => _set_optionId;
        /// <summary>
        /// Backing store and set flag for OptionName, the last entry the formatter emits.
        /// </summary>
        private string? _value_optionName;
        private bool _set_optionName;
        public string? OptionName
        {
            get => _value_optionName;
            set
            {
                // Every OptionName assignment marks the field as present in the output.
                _set_optionName = true;
                _value_optionName = value;
            }
        }

        /// <summary>
        /// Reports whether OptionName was ever assigned. Equals and GetHashCode do not look at it.
        /// </summary>
        bool
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IVariantOptionValueInputInfo.IsOptionNameSet
            => _set_optionName;
    }

    /// <inheritdoc />
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UnitPriceMeasurementInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// Formats QuantityValue. It stays null until Initialize runs.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _floatFormatter = default!;
        /// <summary>
        /// One enum formatter shared by QuantityUnit and ReferenceUnit, since both have the same
        /// unit type.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _unitPriceMeasurementMeasuredUnitFormatter = default!;
        /// <summary>
        /// Formats ReferenceValue, the only int field.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _intFormatter = default!;

        public string TypeName => "UnitPriceMeasurementInput";

        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // All three formatters are resolved by GraphQL type name: "Float" for the double
            // field, "Int" for the int field, and the unit enum name for both unit fields.
            _floatFormatter = serializerResolver.GetInputValueFormatter("Float");
            _unitPriceMeasurementMeasuredUnitFormatter = serializerResolver.GetInputValueFormatter("UnitPriceMeasurementMeasuredUnit");
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
        }

        /// <summary>
        /// Builds the field list for a UnitPriceMeasurementInput: null becomes null, a wrong type
        /// throws ArgumentException, and otherwise there is one pair for each assigned field.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            // Both patterns must match. The class implements the Info interface, so inputInfo is
            // the same object viewed through its explicit flag members.
            if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementInput input
                || runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUnitPriceMeasurementInputInfo inputInfo)
            {
                throw new global::System.ArgumentException(nameof(runtimeValue));
            }

            var obj = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

            // quantityValue is emitted whenever the setter ran, with a null value if it was
            // assigned null.
            if (inputInfo.IsQuantityValueSet)
            {
                obj.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("quantityValue", FormatQuantityValue(input.QuantityValue)));
            }

            // The quantityUnit and referenceUnit entries both go through the same enum formatter.
            if (inputInfo.IsQuantityUnitSet)
            {
                obj.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("quantityUnit", FormatQuantityUnit(input.QuantityUnit)));
            }

            // referenceValue follows the same set-flag rule and comes third in the list.
            if (inputInfo.IsReferenceValueSet)
            {
                obj.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("referenceValue", FormatReferenceValue(input.ReferenceValue)));
            }

            if (inputInfo.IsReferenceUnitSet)
            {
                obj.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("referenceUnit", FormatReferenceUnit(input.ReferenceUnit)));
            }

            // For example, QuantityValue = 1.5 and ReferenceUnit = null give ("quantityValue",
            // formatted 1.5), then ("referenceUnit", null).
            return obj;
        }

        /// <summary>
        /// When the nullable has no value, it is returned as is and boxes to null. Otherwise the
        /// boxed double goes to the "Float" formatter.
        /// </summary>
        private object? FormatQuantityValue(double? input)
        {
            if (!input.HasValue)
            {
                return input;
            }

            return _floatFormatter.Format(input);
        }

        /// <summary>
        /// An empty nullable becomes null. A present unit is boxed as the underlying value and
        /// handed to the unit enum formatter.
        /// </summary>
        private object? FormatQuantityUnit(global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit? input)
        {
            if (!input.HasValue)
            {
                return input;
            }

            return _unitPriceMeasurementMeasuredUnitFormatter.Format(input);
        }

        /// <summary>
        /// The same null pass-through as the other nullable fields, with present values formatted
        /// as "Int".
        /// </summary>
        private object? FormatReferenceValue(int? input)
        {
            if (!input.HasValue)
            {
                return input;
            }

            return _intFormatter.Format(input);
        }

        /// <summary>
        /// ReferenceUnit shares the enum formatter with QuantityUnit.
        /// </summary>
        private object? FormatReferenceUnit(global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit? input)
        {
            if (!input.HasValue)
            {
                return input;
            }

            return _unitPriceMeasurementMeasuredUnitFormatter.Format(input);
        }
    }

    /// <summary>
    /// Input describing a unit price measurement with four nullable members. Equals requires the
    /// same runtime type. It compares the two numbers as boxed objects, so two empty values match
    /// and NaN equals NaN. Each unit matches only when both are empty, or when this one has a value
    /// equal to the other's.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UnitPriceMeasurementInput
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUnitPriceMeasurementInputInfo
        , global::System.IEquatable<global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementInput>
    {
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        public override bool Equals(
            #nullable enable
            object? obj
            #nullable disable
            ) =>
            obj is null
                ? false
                : object.ReferenceEquals(this, obj)
                    ? true
                    : obj.GetType() == this.GetType()
                        ? this.Equals((global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementInput)obj)
                        : false;

        /// <summary>
        /// Determines whether the specified <see cref="global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementInput"/> object is equal to the current
        /// <see cref="global::System.Object"/>.
        /// </summary>
        public virtual bool Equals(
            #nullable enable
            global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementInput? other
            ) =>
            other is null
                ? false
                : object.ReferenceEquals(this, other)
                    ? true
                    : other.GetType() == this.GetType()
                        ? true
                            && (global::System.Object.Equals((object)this.QuantityValue, (object)other.QuantityValue))
                            && (!this.QuantityUnit.HasValue && !other.QuantityUnit.HasValue || this.QuantityUnit.HasValue && this.QuantityUnit.Equals(other.QuantityUnit))
                            && (global::System.Object.Equals((object)this.ReferenceValue, (object)other.ReferenceValue))
                            && (
                                !this.ReferenceUnit.HasValue && !other.ReferenceUnit.HasValue 
                                    ? true 
                                    : this.ReferenceUnit.HasValue
                                        ? this.ReferenceUnit.Equals(other.ReferenceUnit)
                                        : false
                                )
                        : false;

        /// <summary>
        /// Serves as a hash function for a <see cref="global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementInput"/> object.
        /// </summary>
        /// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash
        /// table.</returns>
        public override int GetHashCode()
        {
            // Starts at 5 and XORs in 397 times the hash of each member that has a value. For
            // example, with only ReferenceValue = 1 set, the hash is 5 ^ 397, which is 392; empty
            // members leave the hash unchanged.
            int hash = 5;
            if (QuantityValue.HasValue)
            {
                hash ^= 397 * QuantityValue.GetHashCode();
            }

            if (QuantityUnit.HasValue)
            {
                hash ^= 397 * QuantityUnit.GetHashCode();
            }

            if (ReferenceValue.HasValue)
            {
                hash ^= 397 * ReferenceValue.GetHashCode();
            }

            if (ReferenceUnit.HasValue)
            {
                hash ^= 397 * ReferenceUnit.GetHashCode();
            }

            return hash;
        }
        /// <summary>
        /// Backing store for QuantityValue. An empty nullable here may mean unassigned or assigned
        /// null, and _set_quantityValue tells which.
        /// </summary>
        private double? _value_quantityValue;
        /// <summary>
        /// Raised on the first QuantityValue assignment and never reset.
        /// </summary>
        private bool _set_quantityValue;
        /// <summary>
        /// The quantity value for unit price measurement.
        /// 
        /// </summary>
        public double? QuantityValue
        {
            get => _value_quantityValue;
            set
            {
                // Every QuantityValue assignment, including null, raises the flag.
                _set_quantityValue = true;
                _value_quantityValue = value;
            }
        }

        /// <summary>
        /// Lets the formatter decide whether to emit "quantityValue" at all.
        /// </summary>
        bool
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUnitPriceMeasurementInputInfo.IsQuantityValueSet
            => _set_quantityValue;
        /// <summary>
        /// Backing store and set flag for QuantityUnit.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit? _value_quantityUnit;
        private bool _set_quantityUnit;
        /// <summary>
        /// The quantity unit for unit price measurement.
        /// 
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit? QuantityUnit
        {
            get => _value_quantityUnit;
            set
            {
                // Every QuantityUnit assignment makes the field present in the output.
                _set_quantityUnit = true;
                _value_quantityUnit = value;
            }
        }

        bool
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUnitPriceMeasurementInputInfo.IsQuantityUnitSet
            => _set_quantityUnit;
        /// <summary>
        /// Backing store and set flag for ReferenceValue, formatted as an Int.
        /// </summary>
        private int? _value_referenceValue;
        private bool _set_referenceValue;
        /// <summary>
        /// The reference value for unit price measurement.
        /// 
        /// </summary>
        public int? ReferenceValue
        {
            get => _value_referenceValue;
            set
            {
                // Every ReferenceValue assignment, null included, raises the flag.
                _set_referenceValue = true;
                _value_referenceValue = value;
            }
        }

        bool
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUnitPriceMeasurementInputInfo.IsReferenceValueSet
            => _set_referenceValue;
        /// <summary>
        /// Backing store and set flag for ReferenceUnit.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit? _value_referenceUnit;
        private bool _set_referenceUnit;
        /// <summary>
        /// The reference unit for unit price measurement.
        /// 
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnit? ReferenceUnit
        {
            get => _value_referenceUnit;
            set
            {
                // Every ReferenceUnit assignment, null included, raises the flag.
                _set_referenceUnit = true;
                _value_referenceUnit = value;
            }
        }

        /// <summary>
        /// Last of the four flags the formatter checks, in the same order the fields are emitted.
        /// </summary>
        bool
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUnitPriceMeasurementInputInfo.IsReferenceUnitSet
            => _set_referenceUnit;
    }

    /// <inheritdoc />
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CollectionDeleteInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// The only formatter needed, since the input has only an ID field.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter = default!;

        public string TypeName => "CollectionDeleteInput";

        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Must run before Format, or formatting an assigned Id dereferences a null field.
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
        }

        /// <summary>
        /// Produces an empty list when Id was never assigned, and an "id" pair once it was.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            // Rejects any object that is not a CollectionDeleteInput with ArgumentException.
            if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionDeleteInput input
                || runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionDeleteInputInfo inputInfo)
            {
                throw new global::System.ArgumentException(nameof(runtimeValue));
            }

            var obj = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

            // An Id never assigned is skipped here, so FormatId and its null check never run for
            // it.
            if (inputInfo.IsIdSet)
            {
                obj.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("id", FormatId(input.Id)));
            }

            return obj;
        }

        /// <summary>
        /// Id takes a non-nullable string here, so an Id explicitly assigned null throws
        /// ArgumentNullException instead of sending null.
        /// </summary>
        private object? FormatId(string input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _iDFormatter.Format(input);
        }
    }

    /// <summary>
    /// Input carrying the Id of a collection to delete. Equals requires the same runtime type and
    /// compares Id with ordinal string equality. The hash is 5 ^ (397 * Id.GetHashCode()).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CollectionDeleteInput
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionDeleteInputInfo
        , global::System.IEquatable<global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionDeleteInput>
    {
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        public override bool Equals(
            #nullable enable
            object? obj
            #nullable disable
            ) =>
            obj is null
                ? false
                : object.ReferenceEquals(this, obj)
                    ? true
                    : obj.GetType() == this.GetType()
                        ? this.Equals((global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionDeleteInput)obj)
                        : false;

        /// <summary>
        /// Determines whether the specified <see cref="global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionDeleteInput"/> object is equal to the current
        /// <see cref="global::System.Object"/>.
        /// </summary>
        public virtual bool Equals(
            #nullable enable
            global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionDeleteInput? other
            ) =>
            other is null
                ? false
                : object.ReferenceEquals(this, other)
                    ? true
                    : other.GetType() == this.GetType()
                        ? true
                            && (this.Id.Equals(other.Id))
                        : false;

        /// <summary>
        /// Serves as a hash function for a <see cref="global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionDeleteInput"/> object.
        /// </summary>
        /// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash
        /// table.</returns>
        public override int GetHashCode() =>
            5 ^ 397
                * this.Id.GetHashCode();
        /// <summary>
        /// Declared as a non-nullable string but starts as null until assigned.
        /// </summary>
        private string _value_id;
        /// <summary>
        /// Raised by the Id setter. The formatter emits "id" only after this flag is set.
        /// </summary>
        private bool _set_id;
        public string Id
        {
            get => _value_id;
            set
            {
                // Every assignment raises the flag, even one of null, which then makes FormatId
                // throw.
                _set_id = true;
                _value_id = value;
            }
        }

        /// <summary>
        /// Exposed only through State.ICollectionDeleteInputInfo, where the formatter reads it.
        /// </summary>
        bool
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionDeleteInputInfo.IsIdSet
            => _set_id;
    }

    /// <inheritdoc />
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldIdentifierInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// Formats ownerId. It stays null until Initialize.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter = default!;
        /// <summary>
        /// Shared by namespace and key, which are both String fields.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;

        public string TypeName => "MetafieldIdentifierInput";

        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        /// <summary>
        /// Emits up to three pairs, ownerId, namespace and key in that order, one for each assigned
        /// field.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            // Anything other than a MetafieldIdentifierInput throws ArgumentException.
            if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldIdentifierInput input
                || runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldIdentifierInputInfo inputInfo)
            {
                throw new global::System.ArgumentException(nameof(runtimeValue));
            }

            var obj = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

            // Each of the three fields is added only if its setter ran. Leaving a field unassigned
            // omits it and avoids the null check below.
            if (inputInfo.IsOwnerIdSet)
            {
                obj.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("ownerId", FormatOwnerId(input.OwnerId)));
            }

            if (inputInfo.IsNamespaceSet)
            {
                obj.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("namespace", FormatNamespace(input.Namespace)));
            }

            if (inputInfo.IsKeySet)
            {
                obj.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("key", FormatKey(input.Key)));
            }

            // For example, OwnerId = "x" and Key = "k" with Namespace untouched give two pairs and
            // no "namespace" entry.
            return obj;
        }

        /// <summary>
        /// ownerId is non-nullable: an assigned null throws ArgumentNullException, and any other
        /// value goes to the ID formatter.
        /// </summary>
        private object? FormatOwnerId(string input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _iDFormatter.Format(input);
        }

        /// <summary>
        /// An explicitly assigned null Namespace throws ArgumentNullException rather than being
        /// sent as null.
        /// </summary>
        private object? FormatNamespace(string input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }

        /// <summary>
        /// An explicitly assigned null Key throws ArgumentNullException, like the other two fields.
        /// </summary>
        private object? FormatKey(string input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }
    }

    /// <summary>
    /// Identifies a metafield by owner ID, namespace and key. Equals needs the same runtime type
    /// and ordinal equality of all three strings. The hash is 5 XOR 397 times each of the three
    /// string hashes, which vary between processes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldIdentifierInput
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldIdentifierInputInfo
        , global::System.IEquatable<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldIdentifierInput>
    {
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        public override bool Equals(
            #nullable enable
            object? obj
            #nullable disable
            ) =>
            obj is null
                ? false
                : object.ReferenceEquals(this, obj)
                    ? true
                    : obj.GetType() == this.GetType()
                        ? this.Equals((global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldIdentifierInput)obj)
                        : false;

        /// <summary>
        /// Determines whether the specified <see cref="global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldIdentifierInput"/> object is equal to the current
        /// <see cref="global::System.Object"/>.
        /// </summary>
        public virtual bool Equals(
            #nullable enable
            global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldIdentifierInput? other
            ) =>
            other is null
                ? false
                : object.ReferenceEquals(this, other)
                    ? true
                    : other.GetType() == this.GetType()
                        ? true
                            && this.OwnerId.Equals(other.OwnerId)
                            && this.Namespace.Equals(other.Namespace)
                            && this.Key.Equals(other.Key)
                        : false;

        /// <summary>
        /// Serves as a hash function for a <see cref="global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldIdentifierInput"/> object.
        /// </summary>
        /// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash
        /// table.</returns>
        public override int GetHashCode() =>
            5 ^ 397
                * this.OwnerId.GetHashCode() ^ 397
                * this.Namespace.GetHashCode() ^ 397
                * this.Key.GetHashCode();
        /// <summary>
        /// Declared non-nullable but null until assigned. The flag after it records the assignment.
        /// </summary>
        private string _value_ownerId;
        private bool _set_ownerId;
        /// <summary>
        /// The unique ID for the parent object that the metafield is attached to.
        /// 
        /// </summary>
        public string OwnerId
        {
            get => _value_ownerId;
            set
            {
                // Every OwnerId assignment raises the flag, so a later null assignment still
                // reaches FormatOwnerId and throws there.
                _set_ownerId = true;
                _value_ownerId = value;
            }
        }

        bool
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldIdentifierInputInfo.IsOwnerIdSet
            => _set_ownerId;
        /// <summary>
        /// Backing store and set flag for Namespace.
        /// </summary>
        private string _value_namespace;
        private bool _set_namespace;
        public string Namespace
        {
            get => _value_namespace;
            set
            {
                // Every Namespace assignment marks the field as present in the output.
                _set_namespace = true;
                _value_namespace = value;
            }
        }

        bool
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldIdentifierInputInfo.IsNamespaceSet
            => _set_namespace;
        /// <summary>
        /// Backing store and set flag for Key.
        /// </summary>
        private string _value_key;
        private bool _set_key;
        public string Key
        {
            get => _value_key;
            set
            {
                // Every Key assignment marks the field as present in the output.
                _set_key = true;
                _value_key = value;
            }
        }

        /// <summary>
        /// The last flag read by Format, matching the emit order ownerId, namespace, key.
        /// </summary>
        bool
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldIdentifierInputInfo.IsKeySet
            => _set_key;
    }

    /// <inheritdoc />
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductDeleteInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// ID formatter for the single field of ProductDeleteInput. It is null until Initialize.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter = default!;

        public string TypeName => "ProductDeleteInput";

        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            // Only a ProductDeleteInput passes this check.
            if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.ProductDeleteInput input
                || runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductDeleteInputInfo inputInfo)
            {
                throw new global::System.ArgumentException(nameof(runtimeValue));
            }

            var obj = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

            // An unassigned Id leaves the list empty instead of failing.
            if (inputInfo.IsIdSet)
            {
                obj.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("id", FormatId(input.Id)));
            }

            return obj;
        }

        /// <summary>
        /// An explicitly assigned null Id throws ArgumentNullException here.
        /// </summary>
        private object? FormatId(string input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _iDFormatter.Format(input);
        }
    }

    /// <summary>
    /// Input carrying the Id of a product to delete. Equality uses the same runtime type plus
    /// ordinal Id equality, and the hash is 5 ^ (397 * Id.GetHashCode()).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductDeleteInput
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductDeleteInputInfo
        , global::System.IEquatable<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductDeleteInput>
    {
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        public override bool Equals(
            #nullable enable
            object? obj
            #nullable disable
            ) =>
            obj is null
                ? false
                : object.ReferenceEquals(this, obj)
                    ? true
                    : obj.GetType() == this.GetType()
                        ? this.Equals((global::Renraro.ShopifyConnector.ShopifyApiClient.ProductDeleteInput)obj)
                        : false;

        /// <summary>
        /// Determines whether the specified <see cref="global::Renraro.ShopifyConnector.ShopifyApiClient.ProductDeleteInput"/> object is equal to the current
        /// <see cref="global::System.Object"/>.
        /// </summary>
        public virtual bool Equals(
            #nullable enable
            global::Renraro.ShopifyConnector.ShopifyApiClient.ProductDeleteInput? other
            ) =>
            other is null
                ? false
                : object.ReferenceEquals(this, other)
                    ? true
                    : other.GetType() == this.GetType()
                        ? true
                            && (this.Id.Equals(other.Id))
                        : false;

        /// <summary>
        /// Serves as a hash function for a <see cref="global::Renraro.ShopifyConnector.ShopifyApiClient.ProductDeleteInput"/> object.
        /// </summary>
        /// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash
        /// table.</returns>
        public override int GetHashCode() =>
            5 ^ 397
                * this.Id.GetHashCode();
        /// <summary>
        /// Declared non-nullable but null until the setter runs.
        /// </summary>
        private string _value_id;
        private bool _set_id;
        public string Id
        {
            get => _value_id;
            set
            {
                // Every assignment raises the flag, which makes the formatter emit "id".
                _set_id = true;
                _value_id = value;
            }
        }

        /// <summary>
        /// Readable only through State.IProductDeleteInputInfo.
        /// </summary>
        bool
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductDeleteInputInfo.IsIdSet
            => _set_id;
    }

    /// <inheritdoc />
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PublicationInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// Shared by channelId and publicationId, which are both ID fields.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter = default!;
        /// <summary>
        /// Formats publishDate. Like the ID formatter, it is null until Initialize runs.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _dateTimeFormatter = default!;

        public string TypeName => "PublicationInput";

        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            // Both formatters are resolved by GraphQL type name, so a DateTimeOffset is formatted
            // by whatever the resolver registers for "DateTime".
            _dateTimeFormatter = serializerResolver.GetInputValueFormatter("DateTime");
        }

        /// <summary>
        /// Emits up to three pairs, channelId, publicationId and publishDate, one for each field
        /// whose flag is raised.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            // Requires a PublicationInput. Any other object throws ArgumentException.
            if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.PublicationInput input
                || runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.IPublicationInputInfo inputInfo)
            {
                throw new global::System.ArgumentException(nameof(runtimeValue));
            }

            var obj = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

            // Each field is emitted whenever assigned, and since all three are nullable here, an
            // assigned null is sent as an explicit null.
            if (inputInfo.IsChannelIdSet)
            {
                obj.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("channelId", FormatChannelId(input.ChannelId)));
            }

            if (inputInfo.IsPublicationIdSet)
            {
                obj.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("publicationId", FormatPublicationId(input.PublicationId)));
            }

            if (inputInfo.IsPublishDateSet)
            {
                obj.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("publishDate", FormatPublishDate(input.PublishDate)));
            }

            // For example, only PublicationId = "p" assigned gives a single ("publicationId",
            // formatted "p") pair.
            return obj;
        }

        /// <summary>
        /// A null ChannelId is passed through as null. A non-null one goes to the ID formatter.
        /// </summary>
        private object? FormatChannelId(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return _iDFormatter.Format(input);
        }

        /// <summary>
        /// Same null pass-through as ChannelId, using the same ID formatter.
        /// </summary>
        private object? FormatPublicationId(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return _iDFormatter.Format(input);
        }

        /// <summary>
        /// An empty DateTimeOffset? boxes to null. A present one is boxed as DateTimeOffset and
        /// handed to the "DateTime" formatter.
        /// </summary>
        private object? FormatPublishDate(global::System.DateTimeOffset? input)
        {
            if (!input.HasValue)
            {
                return input;
            }

            return _dateTimeFormatter.Format(input);
        }
    }
}

#pragma warning restore
