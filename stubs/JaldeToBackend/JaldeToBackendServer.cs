// Stand-in for the Renraro backend product-information SOAP service (JaldeTo, GetData.asmx): the
// real backend is not available here, so the connector and the tests talk to this small HTTPS server
// instead. It answers the two SOAP operations the connector calls (ExecuteQuery, GetVersion; SOAP 1.1,
// document/literal, namespace http://renraro.com/) from the XML data file JaldeToBackend.data.xml,
// serves the media that data names under /media/, and has test controls (/_data, /_reset) that the
// connector never calls. The licence check (GetChannels) always refuses, as a stand-in must.
// Settings: JaldeToBackend.settings.json; certificate: make-cert.sh.
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Microsoft.Extensions.FileProviders;

namespace JaldeToBackend;

public sealed class BackendSettings
{
    /// <summary>Data file; a relative path is taken from the output folder.</summary>
    public string DataFile { get; set; } = "JaldeToBackend.data.xml";
    /// <summary>Folder served under /media/; a relative path is taken from the output folder.</summary>
    public string MediaFolder { get; set; } = "JaldeToBackend.media";
    /// <summary>PEM certificate and key for HTTPS; relative paths from the output folder, else from this project's folder.</summary>
    public string CertFile { get; set; } = "cert/localhost.crt";
    public string KeyFile { get; set; } = "cert/localhost.key";
    /// <summary>Answer of GetVersion; empty sends no GetVersionResult.</summary>
    public string Version { get; set; } = "6.2.0";
    /// <summary>When set, a request whose Authorization header is present but is not "Bearer {Token}" gets the token fault.</summary>
    public string Token { get; set; } = "";
}

public static class JaldeToBackendServer
{
    public const string SettingsFile = "JaldeToBackend.settings.json";

    /// <summary>Path of the SOAP endpoint (the path of the connector's GetDataUri).</summary>
    public const string GetDataPath = "/Renraro/GetData.asmx";

    private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    private static readonly XNamespace Renraro = "http://renraro.com/";

    /// <summary>Operations of the service contract that the connector never calls.</summary>
    private static readonly string[] OtherOperations =
    [
        "GetFilterAsHtml", "GetFilterAsXml", "CalcImageScale", "FilterValuesToUrlQueryPart", "XmlSubmitToUrlQueryPart",
        "ShortFormToXmlWhereClause", "GetLanguages", "GetSelectableFeatures", "GetTypesUsedBy",
    ];

    public static void Main(string[] args) => Build(args).Run();

    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
        // Only this stand-in's own settings file and the command line (so a test output folder's other appsettings.json is not read).
        builder.Configuration.Sources.Clear();
        builder.Configuration.AddJsonFile(Path.Combine(AppContext.BaseDirectory, SettingsFile), optional: false);
        builder.Configuration.AddCommandLine(args);
        var settings = builder.Configuration.GetSection("JaldeToBackend").Get<BackendSettings>() ?? new BackendSettings();

        builder.WebHost.ConfigureKestrel(kestrel => kestrel.ConfigureHttpsDefaults(https => https.ServerCertificate = LoadCertificate(settings)));

        // Loading checks the data file: the stand-in refuses to start on data the connector cannot read.
        var store = new BackendStore(Path.Combine(AppContext.BaseDirectory, settings.DataFile));

        var app = builder.Build();
        var logger = app.Logger;

        string BaseUrl(HttpRequest request) => $"{request.Scheme}://{request.Host}";

        // ---- SOAP endpoint ----
        app.MapPost(GetDataPath, async (HttpContext http) =>
        {
            XDocument envelope;
            try
            {
                envelope = await XDocument.LoadAsync(http.Request.Body, LoadOptions.None, http.RequestAborted);
            }
            catch (XmlException e)
            {
                await WriteFault(http, "soap:Client", $"The request is not XML: {e.Message}");
                return;
            }
            var body = envelope.Root?.Name == Soap + "Envelope" ? envelope.Root.Element(Soap + "Body") : null;
            if (body == null)
            {
                await WriteFault(http, "soap:VersionMismatch", "The request is not a SOAP 1.1 envelope");
                return;
            }
            var operation = body.Elements().FirstOrDefault();
            var action = http.Request.Headers["SOAPAction"].ToString().Trim().Trim('"');
            if (action.Length == 0 && operation != null)
            {
                action = operation.Name.NamespaceName + operation.Name.LocalName;
            }

            var authorization = http.Request.Headers.Authorization.ToString();
            if (!string.IsNullOrEmpty(settings.Token) && authorization.Length > 0 && authorization != $"Bearer {settings.Token}")
            {
                await WriteFault(http, "soap:Client", "Could not validate token");
                return;
            }

            if (action == Renraro.NamespaceName + "ExecuteQuery")
            {
                var text = operation?.Name == Renraro + "ExecuteQuery" ? operation.Element(Renraro + "query")?.Value : null;
                XElement response;
                try
                {
                    var query = ExecuteQuery.Parse(text);
                    logger.LogDebug("ExecuteQuery {Method}", query.Method);
                    response = store.Execute(query, BaseUrl(http.Request));
                }
                catch (QueryException e)
                {
                    response = BackendStore.Error(e.Message, e.Code);
                }
                await WriteSoap(http, new XElement(Renraro + "ExecuteQueryResponse",
                    new XElement(Renraro + "ExecuteQueryResult", response.ToString(SaveOptions.DisableFormatting))));
            }
            else if (action == Renraro.NamespaceName + "GetVersion")
            {
                await WriteSoap(http, new XElement(Renraro + "GetVersionResponse",
                    string.IsNullOrEmpty(settings.Version) ? null : new XElement(Renraro + "GetVersionResult", settings.Version)));
            }
            else if (action.StartsWith(Renraro.NamespaceName) && OtherOperations.Contains(action[Renraro.NamespaceName.Length..]))
            {
                await WriteFault(http, "soap:Client", $"Operation {action[Renraro.NamespaceName.Length..]} is not supported by the stand-in");
            }
            else
            {
                await WriteFault(http, "soap:Client", $"Server did not recognize the value of HTTP Header SOAPAction: {action}.");
            }
        });

        // ---- media named by the data (anything else under /media/ is 404) ----
        app.UseStaticFiles(new StaticFileOptions
        {
            FileProvider = new PhysicalFileProvider(Path.Combine(AppContext.BaseDirectory, settings.MediaFolder)),
            RequestPath = "/media",
        });

        // ---- test controls (never called by the connector) ----
        app.MapGet("/_data", () => Results.Text(store.GetData(), "application/xml", Encoding.UTF8));
        app.MapPut("/_data", async (HttpContext http) =>
        {
            using var reader = new StreamReader(http.Request.Body, Encoding.UTF8);
            var xml = await reader.ReadToEndAsync();
            try
            {
                store.SetData(xml);
                return Results.NoContent();
            }
            catch (Exception e) when (e is XmlException or InvalidDataException)
            {
                return Results.Text(e.Message, "text/plain", Encoding.UTF8, StatusCodes.Status400BadRequest);
            }
        });
        app.MapPost("/_reset", () =>
        {
            try
            {
                store.Reset();
                return Results.NoContent();
            }
            catch (Exception e) when (e is XmlException or InvalidDataException or IOException)
            {
                return Results.Text(e.Message, "text/plain", Encoding.UTF8, StatusCodes.Status500InternalServerError);
            }
        });

        return app;
    }

    private static async Task WriteSoap(HttpContext http, XElement content, int statusCode = StatusCodes.Status200OK)
    {
        var envelope = new XDocument(new XElement(Soap + "Envelope",
            new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName),
            new XAttribute(XNamespace.Xmlns + "xsi", "http://www.w3.org/2001/XMLSchema-instance"),
            new XAttribute(XNamespace.Xmlns + "xsd", "http://www.w3.org/2001/XMLSchema"),
            new XElement(Soap + "Body", content)));
        using var buffer = new MemoryStream();
        using (var writer = XmlWriter.Create(buffer, new XmlWriterSettings { Encoding = new UTF8Encoding(false), NewLineHandling = NewLineHandling.Entitize }))
        {
            envelope.Save(writer);
        }
        http.Response.StatusCode = statusCode;
        http.Response.ContentType = "text/xml; charset=utf-8";
        http.Response.ContentLength = buffer.Length;
        await http.Response.Body.WriteAsync(buffer.ToArray(), http.RequestAborted);
    }

    /// <summary>A SOAP 1.1 fault, HTTP 500 (the client turns it into a FaultException).</summary>
    private static Task WriteFault(HttpContext http, string code, string message) =>
        WriteSoap(http, new XElement(Soap + "Fault",
            new XElement("faultcode", code),
            new XElement("faultstring", message),
            new XElement("detail")), StatusCodes.Status500InternalServerError);

    private static X509Certificate2 LoadCertificate(BackendSettings settings)
    {
        var certFile = CertPath(settings.CertFile);
        var keyFile = CertPath(settings.KeyFile);
        if (!File.Exists(certFile) || !File.Exists(keyFile))
        {
            throw new FileNotFoundException($"The HTTPS certificate '{certFile}' or its key '{keyFile}' is missing: run stubs/JaldeToBackend/make-cert.sh");
        }
        return X509Certificate2.CreateFromPemFile(certFile, keyFile);
    }

    /// <summary>Absolute as given; relative from the output folder when the file is there, else from this project's folder.</summary>
    private static string CertPath(string path)
    {
        if (Path.IsPathRooted(path))
        {
            return path;
        }
        var inOutput = Path.Combine(AppContext.BaseDirectory, path);
        var projectDirectory = typeof(JaldeToBackendServer).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
            .FirstOrDefault(a => a.Key == "JaldeToBackend.ProjectDirectory")?.Value;
        return File.Exists(inOutput) || projectDirectory == null ? inOutput : Path.Combine(projectDirectory, path);
    }
}
