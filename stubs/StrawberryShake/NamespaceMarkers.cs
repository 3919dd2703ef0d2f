// Stand-in for the StrawberryShake runtime: the generated code imports these namespaces, which a
// separately compiled assembly only provides if each holds a public type. The package registry
// here does not serve StrawberryShake, hence this stand-in.

namespace StrawberryShake.Configuration
{
    public static class ConfigurationNamespaceMarker
    {
    }
}

namespace StrawberryShake.Http
{
    public static class HttpNamespaceMarker
    {
    }
}

namespace StrawberryShake.Json.Serialization
{
    public static class JsonSerializationNamespaceMarker
    {
    }
}

namespace StrawberryShake.Json.Configuration
{
    public static class JsonConfigurationNamespaceMarker
    {
    }
}

namespace StrawberryShake.Transport.WebSockets
{
    public static class WebSocketsNamespaceMarker
    {
    }
}

namespace StrawberryShake.Transport.WebSockets.Messages
{
    public static class WebSocketMessagesNamespaceMarker
    {
    }
}
