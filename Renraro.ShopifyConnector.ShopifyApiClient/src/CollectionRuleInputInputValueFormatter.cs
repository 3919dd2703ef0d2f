/*
 * Turns a CollectionRuleInput into an ordered list of name/value pairs for a GraphQL request,
 * handing each field's value to a scalar or enum formatter looked up by GraphQL type name.
 * Initialize must run before Format, because the four delegate fields stay null until the resolver
 * fills them. Format emits only the fields whose set flag is raised, in the fixed order column,
 * relation, condition, conditionObjectId. Each value passes through a private helper that applies
 * that field's null rule.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient;

/// A formatter implementation that can handle the GraphQL input type
/// "CollectionRuleInput".
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
public class CollectionRuleInputInputValueFormatter : global::StrawberryShake.Serialization.IInputObjectFormatter, global::StrawberryShake.Serialization.IInputValueFormatter, global::StrawberryShake.Serialization.ISerializer
{
    /// <summary>
    /// These are filled only by Initialize. ConditionObjectId goes through the ID formatter, while
    /// Condition uses the String one.
    /// </summary>
    private global::StrawberryShake.Serialization.IInputValueFormatter _collectionRuleColumnFormatter = default!;
    private global::StrawberryShake.Serialization.IInputValueFormatter _collectionRuleRelationFormatter = default!;
    private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;
    private global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter = default!;

    /// <summary>
    /// The GraphQL type name this serializer reports.
    /// </summary>
    public string TypeName => "CollectionRuleInput";

    /// Initializes the serializer.
    /// <param name="serializerResolver">
    /// An instance of the <see cref="global::StrawberryShake.Serialization.ISerializerResolver"/>
    /// that can be used to resolve specialized input formatters.
    /// </param>
    public void Initialize(
        global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
    {
        _collectionRuleColumnFormatter = serializerResolver.GetInputValueFormatter("CollectionRuleColumn");
        _collectionRuleRelationFormatter = serializerResolver.GetInputValueFormatter("CollectionRuleRelation");
        _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
    }

    /// <summary>
    /// Formats a runtime representation of
    /// "CollectionRuleInput" into its result type representation.
    /// </summary>
    /// <param name="runtimeValue">
    /// The runtime representation that shall be serialized.
    /// </param>
    /// <returns>
    /// The serialized value in the result representation of "CollectionRuleInput".
    /// </returns>
    /// <exception cref="global::System.ArgumentException">
    /// <paramref name="runtimeValue"/> is not the expected
    /// runtime type representation of "CollectionRuleInput".
    /// </exception>
    public object? Format(object? runtimeValue)
    {
        // A null input object yields null rather than an empty list.
        if (runtimeValue is null)
        {
            return null;
        }

        // Both patterns must match, because the concrete type supplies the values and the info
        // interface supplies the set flags, which can only be reached through it.
        if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleInput inputObject ||
            runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionRuleInputInfo inputObjectInfo)
        {
            throw new global::System.ArgumentException("runtimeValue");
        }

        global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>> fields = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

        // Example: with only Column and Condition assigned, the result is two pairs, column then
        // condition; relation is left out even though its property still returns the enum default.
        if (inputObjectInfo.IsColumnSet)
        {
            fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("column", FormatColumn(inputObject.Column)));
        }

        if (inputObjectInfo.IsRelationSet)
        {
            fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("relation", FormatRelation(inputObject.Relation)));
        }

        if (inputObjectInfo.IsConditionSet)
        {
            fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("condition", FormatCondition(inputObject.Condition)));
        }

        if (inputObjectInfo.IsConditionObjectIdSet)
        {
            fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("conditionObjectId", FormatConditionObjectId(inputObject.ConditionObjectId)));
        }

        // An object with no assigned fields returns an empty list, not null.
        return fields;
    }

    private object FormatColumn(
        global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumn input)
    {
        return _collectionRuleColumnFormatter.Format(input);
    }

    private object FormatRelation(
        global::Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelation input)
    {
        return _collectionRuleRelationFormatter.Format(input);
    }

    /// <summary>
    /// Condition is non-nullable, so if it was assigned null, formatting throws
    /// ArgumentNullException instead of sending null.
    /// </summary>
    private object FormatCondition(
        string input)
    {
        if (input is null)
        {
            throw new global::System.ArgumentNullException(nameof(input));
        }

        return _stringFormatter.Format(input);
    }

    /// <summary>
    /// A null ID is passed back as null without calling the ID formatter, so an explicitly assigned
    /// null is sent as a null value.
    /// </summary>
    private object? FormatConditionObjectId(
        string? input)
    {
        if (input is null)
        {
            return input;
        }

        return _iDFormatter.Format(input);
    }
}
