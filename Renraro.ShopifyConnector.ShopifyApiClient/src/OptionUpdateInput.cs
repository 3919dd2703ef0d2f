/*
 * Carries an update to an option: its Id, a new Name and Position, and an optional linked
 * metafield. As in the other input classes, each setter records assignment in a flag read through
 * IOptionUpdateInputInfo, so a formatter sends only the assigned fields. Equality and hashing
 * compare the four values and ignore the flags.
 */
using System;
using System.CodeDom.Compiler;


namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class OptionUpdateInput 
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IOptionUpdateInputInfo
        , global::System.IEquatable<OptionUpdateInput>
    {
        /// <summary>
        /// Non-nullable by declaration but has no initializer, so Id is null until it is assigned.
        /// </summary>
        private global::System.String _value_id;
        private bool _set_id;
        private global::System.String? _value_name;
        private bool _set_name;
        private global::System.Int32? _value_position;
        private bool _set_position;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.LinkedMetafieldUpdateInput? _value_linkedMetafield;
        private bool _set_linkedMetafield;

        /// <summary>
        /// Globally unique identifier of the Option.
        /// </summary>
        public global::System.String Id
        {
            get
            {
                return _value_id;
            }
            set
            {
                // Id must be assigned for the formatter to include it, and if it is set to null
                // the formatter throws instead of sending null.
                _set_id = true;
                _value_id = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IOptionUpdateInputInfo.IsIdSet => _set_id;

        /// <summary>
        /// Initial name of the option.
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

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IOptionUpdateInputInfo.IsNameSet => _set_name;

        /// <summary>
        /// Specifies the postion that the option entry should be moved to in the options list.
        /// </summary>
        public global::System.Int32? Position
        {
            get
            {
                return _value_position;
            }
            set
            {
                // Position is a nullable Int32, so assigning null marks it as set and sends it as
                // null.
                _set_position = true;
                _value_position = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IOptionUpdateInputInfo.IsPositionSet => _set_position;

        /// <summary>
        /// A nested input whose own set flags decide which of its fields are sent when it is
        /// formatted.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.LinkedMetafieldUpdateInput? LinkedMetafield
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

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IOptionUpdateInputInfo.IsLinkedMetafieldSet => _set_linkedMetafield;
        public override bool Equals(global::System.Object obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((OptionUpdateInput) obj);
        }

        public virtual global::System.Boolean Equals(global::Renraro.ShopifyConnector.ShopifyApiClient.OptionUpdateInput other)
        {
            if (other is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            if (other.GetType() != GetType())
            {
                return false;
            }
            // Id is compared directly with string Equals. Position uses object.Equals, which
            // treats two nulls as equal and otherwise compares the boxed integers.
            return Id.Equals(other.Id)
                && (Name is null && other.Name is null|| Name is not null && Name.Equals(other.Name))
                && object.Equals(Position, other.Position)
                && (LinkedMetafield is null && other.LinkedMetafield is null|| LinkedMetafield is not null && LinkedMetafield.Equals(other.LinkedMetafield));
        }

        public override global::System.Int32 GetHashCode()
        {
            global::System.Int32 hash = 5;
            // Id is always hashed, while the nullable fields add 397 times their hash only when
            // present. For example, a Position of 3 contributes 397 * 3 = 1191, since an Int32
            // hashes to its own value.
            hash ^= (397 * Id.GetHashCode());
            if (Name is not null)
            {
                hash ^= (397 * Name.GetHashCode());
            }
            if (Position is not null)
            {
                hash ^= (397 * Position.GetHashCode());
            }
            if (LinkedMetafield is not null)
            {
                hash ^= (397 * LinkedMetafield.GetHashCode());
            }
            return hash;
        }
    }
}
