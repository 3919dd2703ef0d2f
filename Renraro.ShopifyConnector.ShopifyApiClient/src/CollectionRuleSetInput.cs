namespace Renraro.ShopifyConnector.ShopifyApiClient;

/// Specifies the conditions and logic for products to automatically appear in a smart collection.
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
public class CollectionRuleSetInput
    : global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionRuleSetInputInfo
    , global::System.IEquatable<CollectionRuleSetInput>
{
    private bool _value_appliedDisjunctively;
    private bool _set_appliedDisjunctively;
    private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleInput> _value_rules;
    private bool _set_rules;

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

        if (obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((CollectionRuleSetInput)obj);
    }

    public virtual bool Equals(CollectionRuleSetInput? other)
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

        return AppliedDisjunctively.Equals(other.AppliedDisjunctively)
            && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Rules, other.Rules);
    }

    public override int GetHashCode()
    {
        unchecked
        {
            int hashCode = 5;
            hashCode ^= 397 * AppliedDisjunctively.GetHashCode();
            if (Rules is not null)
            {
                foreach (var item in Rules)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }
            }
            return hashCode;
        }
    }

    /// Whether products must match any or all of the rules to be included in the collection. If true, products must match any of the rules to be included.
    /// If false, products must match all of the rules to be included.
    public bool AppliedDisjunctively
    {
        get
        {
            return _value_appliedDisjunctively;
        }
        set
        {
            _set_appliedDisjunctively = true;
            _value_appliedDisjunctively = value;
        }
    }

    bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionRuleSetInputInfo.IsAppliedDisjunctivelySet
    {
        get
        {
            return _set_appliedDisjunctively;
        }
    }

    /// The rules used to assign products to the collection.
    public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleInput> Rules
    {
        get
        {
            return _value_rules;
        }
        set
        {
            _set_rules = true;
            _value_rules = value;
        }
    }

    bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionRuleSetInputInfo.IsRulesSet
    {
        get
        {
            return _set_rules;
        }
    }
}
