/*
 * Holds one product-matching rule for a collection as four values, each paired with a flag that
 * records whether its setter ran. The setters store the value and raise the flag. The flags are
 * exposed only through the explicitly implemented ICollectionRuleInputInfo members, and the
 * matching formatter reads them to decide which fields to emit. Equality and hashing compare the
 * four values only, so an instance whose ConditionObjectId was set to null equals one where it was
 * never assigned.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient;

/// The rule used to assign products to a collection.
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
public class CollectionRuleInput
    : global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionRuleInputInfo
    , global::System.IEquatable<CollectionRuleInput>
{
    /// <summary>
    /// Each _value_ field is paired with the _set_ field after it, because the value alone cannot
    /// tell an unassigned property from one assigned its default.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn _value_column;
    private bool _set_column;
    private global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation _value_relation;
    private bool _set_relation;
    private string _value_condition;
    private bool _set_condition;
    private string? _value_conditionObjectId = default!;
    private bool _set_conditionObjectId;

    public override bool Equals(object? obj)
    {
        if (obj is null)
        {
            return false;
        }

        if (object.ReferenceEquals(this, obj))
        {
            return true;
        }

        // Exact runtime type match is required, so a subclass instance never equals a base
        // instance even when the values are the same.
        if (obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((CollectionRuleInput)obj);
    }

    public virtual bool Equals(CollectionRuleInput? other)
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

        // Column and Relation compare by enum value and Condition by string equality, which is
        // ordinal; ConditionObjectId counts as equal when both sides are null.
        return Column.Equals(other.Column)
            && Relation.Equals(other.Relation)
            && Condition.Equals(other.Condition)
            && (ConditionObjectId == null && other.ConditionObjectId == null || ConditionObjectId != null && ConditionObjectId.Equals(other.ConditionObjectId));
    }

    public override int GetHashCode()
    {
        unchecked
        {
            // Starts at 5 and XORs in 397 times each member hash, with unchecked letting the
            // multiply wrap on overflow instead of throwing; a null ConditionObjectId is skipped,
            // which fits Equals treating two nulls as equal.
            int hashCode = 5;
            hashCode ^= 397 * Column.GetHashCode();
            hashCode ^= 397 * Relation.GetHashCode();
            hashCode ^= 397 * Condition.GetHashCode();
            if (ConditionObjectId is not null)
            {
                hashCode ^= 397 * ConditionObjectId.GetHashCode();
            }
            return hashCode;
        }
    }

    /// The attribute that the rule focuses on.
    public global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn Column
    {
        get
        {
            return _value_column;
        }
        set
        {
            // Setting raises the flag even when the value is the enum default, so column is still
            // sent.
            _set_column = true;
            _value_column = value;
        }
    }

    /// <summary>
    /// The explicit implementation keeps the flag off the public surface, so callers reach it only
    /// through an ICollectionRuleInputInfo reference, as the formatter does.
    /// </summary>
    bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionRuleInputInfo.IsColumnSet
    {
        get
        {
            return _set_column;
        }
    }

    /// The type of operator that the rule is based on.
    public global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation Relation
    {
        get
        {
            return _value_relation;
        }
        set
        {
            _set_relation = true;
            _value_relation = value;
        }
    }

    bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionRuleInputInfo.IsRelationSet
    {
        get
        {
            return _set_relation;
        }
    }

    /// The value in the condition.
    public string Condition
    {
        get
        {
            return _value_condition;
        }
        set
        {
            _set_condition = true;
            _value_condition = value;
        }
    }

    bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionRuleInputInfo.IsConditionSet
    {
        get
        {
            return _set_condition;
        }
    }

    /// The ID of the object that's used for the condition.
    public string? ConditionObjectId
    {
        get
        {
            return _value_conditionObjectId;
        }
        set
        {
            // Assigning null still marks the field as set, so the formatter sends an explicit null
            // for conditionObjectId instead of leaving it out.
            _set_conditionObjectId = true;
            _value_conditionObjectId = value;
        }
    }

    bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionRuleInputInfo.IsConditionObjectIdSet
    {
        get
        {
            return _set_conditionObjectId;
        }
    }
}
