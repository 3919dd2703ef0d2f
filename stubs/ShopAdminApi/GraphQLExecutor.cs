// Stand-in for the shop's Admin GraphQL API (not reachable here): the small GraphQL executor.
// Parses the incoming document with HotChocolate.Language, applies the variables, runs the root
// fields against the in-memory store and projects the selection sets over the stored JSON objects.
using System.Text.Json.Nodes;
using HotChocolate.Language;

namespace ShopAdminApi;

/// <summary>A field error: the field becomes null and the error is listed with its path.</summary>
public sealed class GraphQLException(string message, string code = "BAD_REQUEST") : Exception(message)
{
    public string Code { get; } = code;
}

public delegate JsonNode? RootResolver(ExecContext ctx, JsonObject args);
public delegate JsonNode? FieldResolver(ExecContext ctx, JsonObject parent, JsonObject args);

public sealed class ExecContext
{
    public required ShopStore Store { get; init; }
    public required string BaseUrl { get; init; }
    public required JsonObject Variables { get; init; }
    public FieldNode Field { get; set; } = default!;
    public List<object> Path { get; } = new();
}

public sealed class GraphQLExecutor(ShopSchema schema, ILogger logger)
{
    public sealed record Result(JsonObject Body, int RequestedCost);

    public Result Execute(ShopStore store, string baseUrl, string? query, string? operationName, JsonObject? variables)
    {
        var body = new JsonObject();
        var errors = new JsonArray();
        var cost = 1;
        try
        {
            if (string.IsNullOrWhiteSpace(query))
            {
                throw new GraphQLException("No query given.", "BAD_REQUEST");
            }
            var document = Utf8GraphQLParser.Parse(query);
            var operations = document.Definitions.OfType<OperationDefinitionNode>().ToList();
            var operation = string.IsNullOrEmpty(operationName)
                ? (operations.Count == 1 ? operations[0] : throw new GraphQLException("An operation name is required when the document has several operations."))
                : operations.FirstOrDefault(o => o.Name?.Value == operationName)
                  ?? throw new GraphQLException($"Operation '{operationName}' is not in the document.");
            var fragments = document.Definitions.OfType<FragmentDefinitionNode>().ToDictionary(f => f.Name.Value);

            var vars = new JsonObject();
            foreach (var definition in operation.VariableDefinitions)
            {
                var name = definition.Variable.Name.Value;
                if (variables != null && variables.TryGetPropertyValue(name, out var given))
                {
                    // Provided variables are copied as given, without coercion to the declared
                    // type. A GraphQL server that follows the specification rejects, for example,
                    // a string sent for an Int! variable before execution, but this stub passes
                    // such a value on to the resolvers unchanged.
                    vars[name] = given?.DeepClone();
                }
                else if (definition.DefaultValue != null)
                {
                    vars[name] = ToJson(definition.DefaultValue, new JsonObject());
                }
                else if (definition.Type is NonNullTypeNode)
                {
                    throw new GraphQLException($"Variable ${name} of non-null type {definition.Type} was not provided.", "INVALID_VARIABLE");
                }
            }

            var isMutation = operation.Operation == OperationType.Mutation;
            var roots = isMutation ? schema.Mutations : schema.Queries;
            var ctx = new ExecContext { Store = store, BaseUrl = baseUrl, Variables = vars };
            var projector = new Projector(schema, fragments, ctx, errors, logger);
            var data = new JsonObject();
            foreach (var (key, fields) in projector.Collect(isMutation ? "Mutation" : "QueryRoot", operation.SelectionSet))
            {
                var field = fields[0];
                var name = field.Name.Value;
                if (name == "__typename")
                {
                    data[key] = isMutation ? "Mutation" : "QueryRoot";
                    continue;
                }
                // A root mutation field costs a flat 10 whatever it selects. A root query field
                // costs 1 plus what CountConnections adds: 2 for each nested field with a first
                // argument, whatever its value. The real Admin API also counts the requested page
                // size, so large pages cost more there. Example: products(first: 50) { edges {
                // node { variants(first: 10) { … } } } } gives 1 + 2 + 2, so the response reports
                // 6 once the starting 1 is added.
                cost += isMutation ? 10 : 1 + CountConnections(field);
                ctx.Path.Clear();
                ctx.Path.Add(key);
                if (!roots.TryGetValue(name, out var resolver))
                {
                    throw new GraphQLException($"Field '{name}' doesn't exist on type '{(isMutation ? "Mutation" : "QueryRoot")}'", "undefinedField");
                }
                try
                {
                    ctx.Field = field;
                    var value = resolver(ctx, projector.Arguments(field));
                    data[key] = projector.Complete(value, projector.Merge(fields));
                }
                catch (GraphQLException e)
                {
                    data[key] = null;
                    errors.Add(Error(e.Message, e.Code, ctx.Path));
                }
                catch (Exception e)
                {
                    logger.LogError(e, "Resolving {Field} failed", name);
                    data[key] = null;
                    errors.Add(Error($"Internal error in the stand-in: {e.Message}", "INTERNAL_SERVER_ERROR", ctx.Path));
                }
            }
            body["data"] = data;
        }
        catch (SyntaxException e)
        {
            errors.Add(Error(e.Message, "PARSE_ERROR", null));
        }
        catch (GraphQLException e)
        {
            errors.Add(Error(e.Message, e.Code, null));
        }
        if (errors.Count > 0)
        {
            body["errors"] = errors;
        }
        return new Result(body, cost);
    }

    public static JsonObject Error(string message, string code, IEnumerable<object>? path)
    {
        var error = new JsonObject { ["message"] = message };
        if (path != null)
        {
            error["path"] = new JsonArray(path.Select(p => p is int i ? JsonValue.Create(i) : (JsonNode)JsonValue.Create(p.ToString()!)).ToArray());
        }
        error["extensions"] = new JsonObject { ["code"] = code };
        return error;
    }

    private static int CountConnections(FieldNode field)
    {
        var count = field.Arguments.Any(a => a.Name.Value == "first") ? 2 : 0;
        foreach (var child in field.SelectionSet?.Selections.OfType<FieldNode>() ?? [])
        {
            count += CountConnections(child);
        }
        return count;
    }

    /// <summary>Turns a literal (with variables inside) into JSON.</summary>
    public static JsonNode? ToJson(IValueNode value, JsonObject variables) => value switch
    {
        VariableNode v => variables.TryGetPropertyValue(v.Name.Value, out var x) ? x?.DeepClone() : null,
        StringValueNode s => JsonValue.Create(s.Value),
        IntValueNode i => JsonValue.Create(i.ToInt64()),
        FloatValueNode f => JsonValue.Create(f.ToDouble()),
        BooleanValueNode b => JsonValue.Create(b.Value),
        EnumValueNode e => JsonValue.Create(e.Value),
        ListValueNode l => new JsonArray(l.Items.Select(item => ToJson(item, variables)).ToArray()),
        ObjectValueNode o => new JsonObject(o.Fields.Select(f => KeyValuePair.Create(f.Name.Value, ToJson(f.Value, variables)))),
        _ => null,
    };

    private sealed class Projector(ShopSchema schema, Dictionary<string, FragmentDefinitionNode> fragments, ExecContext ctx, JsonArray errors, ILogger logger)
    {
        public JsonObject Arguments(FieldNode field)
        {
            var args = new JsonObject();
            foreach (var argument in field.Arguments)
            {
                if (argument.Value is VariableNode v && !ctx.Variables.ContainsKey(v.Name.Value))
                {
                    continue;
                }
                args[argument.Name.Value] = ToJson(argument.Value, ctx.Variables);
            }
            return args;
        }

        /// <summary>Fields of a selection set that apply to the type, grouped by response key.</summary>
        public List<(string Key, List<FieldNode> Fields)> Collect(string typeName, SelectionSetNode selectionSet)
        {
            var result = new List<(string Key, List<FieldNode> Fields)>();
            void Walk(SelectionSetNode set)
            {
                foreach (var selection in set.Selections)
                {
                    if (!Included(selection))
                    {
                        continue;
                    }
                    switch (selection)
                    {
                        case FieldNode field:
                            var key = field.Alias?.Value ?? field.Name.Value;
                            var index = result.FindIndex(r => r.Key == key);
                            if (index < 0)
                            {
                                result.Add((key, new List<FieldNode> { field }));
                            }
                            else
                            {
                                result[index].Fields.Add(field);
                            }
                            break;
                        case InlineFragmentNode inline:
                            if (inline.TypeCondition == null || schema.IsOfType(typeName, inline.TypeCondition.Name.Value))
                            {
                                Walk(inline.SelectionSet);
                            }
                            break;
                        case FragmentSpreadNode spread:
                            if (!fragments.TryGetValue(spread.Name.Value, out var fragment))
                            {
                                // A spread is only looked up when execution reaches it, so an
                                // undefined fragment under a skipped selection passes unnoticed.
                                // GraphQL validation, by contrast, rejects every undefined
                                // fragment in the document before anything runs.
                                throw new GraphQLException($"Fragment '{spread.Name.Value}' is not defined.", "undefinedFragment");
                            }
                            if (schema.IsOfType(typeName, fragment.TypeCondition.Name.Value))
                            {
                                Walk(fragment.SelectionSet);
                            }
                            break;
                    }
                }
            }
            Walk(selectionSet);
            return result;
        }

        private bool Included(ISelectionNode selection)
        {
            foreach (var directive in selection.Directives)
            {
                var condition = directive.Arguments.FirstOrDefault(a => a.Name.Value == "if");
                if (condition == null)
                {
                    continue;
                }
                var value = ToJson(condition.Value, ctx.Variables)?.GetValue<bool>() ?? false;
                if ((directive.Name.Value == "skip" && value) || (directive.Name.Value == "include" && !value))
                {
                    return false;
                }
            }
            return true;
        }

        public SelectionSetNode? Merge(List<FieldNode> fields)
        {
            var sets = fields.Where(f => f.SelectionSet != null).Select(f => f.SelectionSet!).ToList();
            return sets.Count switch
            {
                0 => null,
                1 => sets[0],
                _ => new SelectionSetNode(sets.SelectMany(s => s.Selections).ToList()),
            };
        }

        /// <summary>Shapes a resolved value by the selection set: objects are projected, gid strings under a selection are looked up.</summary>
        public JsonNode? Complete(JsonNode? value, SelectionSetNode? selectionSet)
        {
            if (value == null)
            {
                return null;
            }
            if (selectionSet == null)
            {
                return value.Parent == null ? value : value.DeepClone();
            }
            if (value is JsonArray array)
            {
                var list = new JsonArray();
                for (var i = 0; i < array.Count; i++)
                {
                    ctx.Path.Add(i);
                    list.Add(Complete(array[i], selectionSet));
                    ctx.Path.RemoveAt(ctx.Path.Count - 1);
                }
                return list;
            }
            if (value is JsonValue reference && reference.TryGetValue<string>(out var gid))
            {
                var node = ctx.Store.Get(gid);
                return node == null ? null : Project(node, selectionSet);
            }
            return value is JsonObject obj ? Project(obj, selectionSet) : null;
        }

        private JsonObject Project(JsonObject obj, SelectionSetNode selectionSet)
        {
            var typeName = (string?)obj["__typename"] ?? "Unknown";
            var result = new JsonObject();
            foreach (var (key, fields) in Collect(typeName, selectionSet))
            {
                var field = fields[0];
                var name = field.Name.Value;
                if (name == "__typename")
                {
                    result[key] = typeName;
                    continue;
                }
                ctx.Path.Add(key);
                try
                {
                    JsonNode? value;
                    if (schema.Fields.TryGetValue((typeName, name), out var resolver))
                    {
                        var saved = ctx.Field;
                        ctx.Field = field;
                        value = resolver(ctx, obj, Arguments(field));
                        ctx.Field = saved;
                    }
                    else if (!obj.TryGetPropertyValue(name, out value))
                    {
                        // An unknown field answers null, with only a log warning. A GraphQL server
                        // validates the document against its schema first and rejects the whole
                        // request with an error instead.
                        logger.LogWarning("Unknown field {Field} on type {Type}: answered null", name, typeName);
                    }
                    result[key] = Complete(value, Merge(fields));
                }
                catch (GraphQLException e)
                {
                    result[key] = null;
                    errors.Add(Error(e.Message, e.Code, ctx.Path));
                }
                ctx.Path.RemoveAt(ctx.Path.Count - 1);
            }
            return result;
        }
    }
}
