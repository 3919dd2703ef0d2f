/*
 * The program's start: configuration, Serilog, telemetry, the backend client, the shop's GraphQL
 * client with its handlers, the sync services and the background worker that runs the sync loop.
 */
using Microsoft.Extensions.Options;
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.Services;
using Renraro.ShopifyConnector.Telemetry;
using Serilog;

var builder = WebApplication.CreateBuilder(args);
// The telemetry options are loaded once from configuration before any service is registered, so
// the Serilog sink and the telemetry services share the same settings.
var telemetry = TelemetryOptions.Load(builder.Configuration);
// Serilog takes its settings from configuration first, and the OpenTelemetry sink is then added
// using the loaded telemetry options.
builder.Services.AddSerilog(logger => logger.ReadFrom.Configuration(builder.Configuration).WriteToOpenTelemetry(telemetry));
builder.Services.AddConnectorTelemetry(telemetry);

// Both option types are bound from their named configuration sections and read through IOptions
// when the services resolve them.
builder.Services.AddOptions<JaldeToOptions>().Bind(builder.Configuration.GetSection(JaldeToOptions.SectionName));
builder.Services.AddOptions<ShopifyApiOptions>().Bind(builder.Configuration.GetSection(ShopifyApiOptions.SectionName));
builder.Services.AddSingleton<IJaldeToClient, JaldeToClient>();

// The shop: the token client posts to {BaseUri}admin/oauth/access_token, the GraphQL client to the API version's path.
builder.Services.AddSingleton<ShopifyThrottleState>();
builder.Services.AddSingleton<ITokenService, TokenService>();
// The message handlers are registered as transient, since IHttpClientFactory builds a fresh
// handler chain for each pipeline it creates.
builder.Services.AddTransient<ShopifyGraphQLTelemetryHandler>();
builder.Services.AddTransient<ShopifyThrottleHandler>();
builder.Services.AddTransient<ShopifyAuthHandler>();
builder.Services.AddTransient<ShopifyGraphQLLoggingHandler>();
// This named client takes its base address from BaseUri as given, with no API path appended.
builder.Services.AddHttpClient(ShopifyApiClient.ApiClientName, (sp, client) =>
    client.BaseAddress = new Uri(sp.GetRequiredService<IOptions<ShopifyApiOptions>>().Value.BaseUri));
builder.Services.AddConferenceClient();
// Handlers run in the order they are added: telemetry is outermost and sees the whole chain, and
// logging is innermost, closest to the network.
builder.Services.AddHttpClient("ConferenceClient", (sp, client) =>
    {
        var options = sp.GetRequiredService<IOptions<ShopifyApiOptions>>().Value;
        // Relative Uri resolution drops the last path segment of a BaseUri that has no trailing
        // slash, so BaseUri should end with "/".
        client.BaseAddress = new Uri(new Uri(options.BaseUri), $"admin/api/{ShopifyApiClient.ApiVersionYear}-{ShopifyApiClient.ApiVersionMonth}/graphql.json");
        // TimeOut is read as seconds; the timeout covers the whole handler chain.
        client.Timeout = TimeSpan.FromSeconds(options.TimeOut);
    })
    .AddHttpMessageHandler<ShopifyGraphQLTelemetryHandler>()
    .AddHttpMessageHandler<ShopifyThrottleHandler>()
    .AddHttpMessageHandler<ShopifyAuthHandler>()
    .AddHttpMessageHandler<ShopifyGraphQLLoggingHandler>();
builder.Services.AddSingleton<IShopifyApiClient, ShopifyApiClient>();
builder.Services.AddHttpClient(ProductsService.ImageCacheClientName);
// Video transfers get a 30-minute timeout instead of the HttpClient default of 100 seconds.
builder.Services.AddHttpClient(VideoUploadService.VideoClientName, client => client.Timeout = TimeSpan.FromMinutes(30));

// These services are scoped, so they are resolved from a scope rather than from the root provider.
builder.Services.AddScoped<IMetafieldDefinitionService, MetafieldDefinitionService>();
builder.Services.AddScoped<IMetafieldService, MetafieldService>();
builder.Services.AddScoped<ITranslationsService, TranslationsService>();
builder.Services.AddScoped<ICategoriesService, CategoriesService>();
builder.Services.AddScoped<IProductsService, ProductsService>();
builder.Services.AddScoped<IVideoUploadService, VideoUploadService>();
builder.Services.AddScoped<ConnectorWorkerService>();
// The hosted service is generic over the worker type, which is registered as scoped just above.
builder.Services.AddHostedService<GenericBackgroundService<ConnectorWorkerService>>();

var app = builder.Build();
// Run blocks until the host shuts down, stopping the hosted background service along with it.
app.Run();

public partial class Program { }
