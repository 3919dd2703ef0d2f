// Stand-in for the Renraro backend SOAP service (not available here): reads the text of an
// ExecuteQuery call, the backend's own small query language:
//   Execute   := <Execute method="NAME" [refreshconfiguration="true"]> Parameter* </Execute>
//   Parameter := <Parameter id="ID" [value="TEXT"] [featurename="NAME"]> Value* </Parameter>
//   Value     := <Value [fieldname="FIELD"]>TEXT</Value>
using System.Xml;
using System.Xml.Linq;

namespace JaldeToBackend;

/// <summary>A query the stand-in cannot read; answered in band as Response/Error/Message.</summary>
public sealed class QueryException(string message, string code = "InvalidQuery") : Exception(message)
{
    public string Code { get; } = code;
}

public sealed record QueryValue(string? FieldName, string Text);

public sealed record QueryParameter(string Id, string? Value, string? FeatureName, IReadOnlyList<QueryValue> Values);

public sealed record ExecuteQuery(string Method, bool RefreshConfiguration, IReadOnlyList<QueryParameter> Parameters)
{
    /// <summary>First parameter with this id (ids compare ignoring case), or null.</summary>
    public QueryParameter? Parameter(string id) =>
        Parameters.FirstOrDefault(p => p.Id.Equals(id, StringComparison.OrdinalIgnoreCase));

    /// <summary>The value attribute of a parameter, or null when the parameter or its value is absent.</summary>
    public string? Value(string id) => Parameter(id)?.Value;

    public static ExecuteQuery Parse(string? text)
    {
        if (string.IsNullOrWhiteSpace(text))
        {
            throw new QueryException("Invalid query XML: the query is empty");
        }

        XElement root;
        try
        {
            root = XElement.Parse(text);
        }
        catch (XmlException e)
        {
            throw new QueryException($"Invalid query XML: {e.Message}");
        }

        if (root.Name != "Execute")
        {
            throw new QueryException($"Invalid query: the root element must be 'Execute', not '{root.Name}'");
        }

        var method = root.Attribute("method")?.Value;
        if (string.IsNullOrWhiteSpace(method))
        {
            throw new QueryException("Invalid query: the 'method' attribute of Execute is missing");
        }

        var refreshText = root.Attribute("refreshconfiguration")?.Value;
        var refresh = false;
        if (refreshText != null && !bool.TryParse(refreshText, out refresh))
        {
            throw new QueryException($"Invalid query: refreshconfiguration '{refreshText}' is not true or false");
        }

        var parameters = new List<QueryParameter>();
        foreach (var element in root.Elements())
        {
            if (element.Name != "Parameter")
            {
                throw new QueryException($"Invalid query: unexpected element '{element.Name}' in Execute");
            }

            var id = element.Attribute("id")?.Value;
            if (string.IsNullOrWhiteSpace(id))
            {
                throw new QueryException("Invalid query: a Parameter has no 'id' attribute");
            }

            var values = new List<QueryValue>();
            foreach (var value in element.Elements())
            {
                if (value.Name != "Value")
                {
                    throw new QueryException($"Invalid query: unexpected element '{value.Name}' in Parameter '{id}'");
                }

                values.Add(new QueryValue(value.Attribute("fieldname")?.Value, value.Value));
            }

            parameters.Add(new QueryParameter(id, element.Attribute("value")?.Value, element.Attribute("featurename")?.Value, values));
        }

        return new ExecuteQuery(method, refresh, parameters);
    }
}
