/*
 * Defines the single ActivitySource and Meter the connector records on, the span tag names and the
 * four sync instruments, plus an extension that marks a span as failed. AddConnectorTelemetry
 * registers OpenTelemetry tracing and metrics with OTLP HTTP protobuf exporters, and
 * WriteToOpenTelemetry adds a Serilog sink for the same collector. Both do nothing when
 * TelemetryOptions.ExportEnabled is false. Both take the endpoint and headers from the same
 * TelemetryOptions, and both identify the service by ServiceName and ServiceVersion, so the three
 * signals line up in the backend.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using OpenTelemetry;
using OpenTelemetry.Exporter;
using OpenTelemetry.Instrumentation.AspNetCore;
using OpenTelemetry.Logs;
using OpenTelemetry.Metrics;
using OpenTelemetry.Resources;
using OpenTelemetry.Trace;
using Serilog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.Metrics;

namespace Renraro.ShopifyConnector.Telemetry
{
    /// <summary>
    /// The self-hosted OpenTelemetry plumbing: the process-wide ActivitySource and Meter the
    /// sync code records on, and the wiring extensions that export them - plus the ASP.NET
    /// Core request spans and the Serilog logs - over OTLP. Export is switched off unless
    /// TelemetryOptions.ExportEnabled says an endpoint is configured; the source and meter are
    /// inert no-ops until a listener subscribes.
    /// </summary>
    public static class ConnectorTelemetry
    {
        public const string ServiceName = "Renraro.ShopifyConnector";
        /// <summary>
        /// The source and meter are named after the service, and AddSource and AddMeter below
        /// subscribe by this name, so renaming one side alone stops export of the sync spans and
        /// instruments.
        /// </summary>
        public const string SourceName = ServiceName;

        public static readonly string ServiceVersion = typeof(ConnectorTelemetry).Assembly
            .GetName().Version?.ToString(3) ?? "0.0.0";

        public static readonly ActivitySource ActivitySource = new(SourceName, ServiceVersion);
        public static readonly Meter Meter = new(SourceName, ServiceVersion);

        //
        // The instruments the synchronization records on. They are defined here, next to the
        // source they are exported through, so the names, tag keys and bounded values that
        // dashboards and alerts are written against stay in one place.
        //

        /// <summary>Tags on the spans: open a sync trace and these say what it was doing.</summary>
        public const string SyncModeTag = "renraro.sync.mode";
        public const string SyncOutcomeTag = "renraro.sync.outcome";
        public const string ProductIdTag = "renraro.product.id";
        public const string ProductTitleTag = "renraro.product.title";
        public const string ShopifyProductIdTag = "shopify.product.id";
        public const string ProductOperationTag = "renraro.product.operation";
        public const string ProductOutcomeTag = "renraro.product.outcome";

        public static readonly Counter<long> SyncRuns = Meter.CreateCounter<long>(
            "renraro.shopify.sync.runs", "{run}",
            "Number of synchronizations, by mode and outcome");

        /// <summary>
        /// The unit "s" means callers must record elapsed seconds, not milliseconds; the same holds
        /// for ProductDuration.
        /// </summary>
        public static readonly Histogram<double> SyncDuration = Meter.CreateHistogram<double>(
            "renraro.shopify.sync.duration", "s",
            "Duration of a synchronization");

        public static readonly Counter<long> ProductsProcessed = Meter.CreateCounter<long>(
            "renraro.shopify.products.processed", "{product}",
            "Number of products synchronized, by operation and outcome");

        public static readonly Histogram<double> ProductDuration = Meter.CreateHistogram<double>(
            "renraro.shopify.product.duration", "s",
            "Duration of the synchronization of one product");

        /// <summary>
        /// What OpenTelemetry expects to be recorded on a span when it fails: the status becomes
        /// Error and the exception becomes an event, which is what makes the backend show it.
        /// </summary>
        public static void SetError(this Activity? activity, Exception exception)
        {
            // A null activity means nothing was listening when the span was started, so there is
            // nothing to mark.
            if (activity is null) return;

            activity.SetStatus(ActivityStatusCode.Error, exception.Message);
            activity.AddException(exception);
        }

        public static void AddConnectorTelemetry(this IServiceCollection services, TelemetryOptions options)
        {
            // Without export nothing is registered, so the source and meter above keep no
            // listeners and recording on them costs almost nothing.
            if (!options.ExportEnabled) return;

            // Tracing and metrics subscribe by name to the connector's own source and to
            // Renraro.ShopifyConnector.ShopifyApi, and a source with any other name is not
            // exported. The health-check filter matches whole path segments, so
            // /health-check/ready is skipped but /health-checks is not. The filter applies to
            // spans only: the ASP.NET Core metrics instrumentation has no filter and still counts
            // those requests.
            services.AddOpenTelemetry()
                .ConfigureResource(resource => resource.AddService(ServiceName, serviceVersion: ServiceVersion))

                .WithTracing(tracing => tracing
                    .AddSource(SourceName, "Renraro.ShopifyConnector.ShopifyApi")
                    // Not the health endpoints: they are polled continuously and would
                    // drown out the requests an import actually made.
                    .AddAspNetCoreInstrumentation(o => o.Filter = context => !context.Request.Path.StartsWithSegments("/health-check"))
                    .AddHttpClientInstrumentation()
                    .AddOtlpExporter(o => configureOtlp(o, options, "traces")))

                .WithMetrics(metrics => metrics
                    .AddMeter(SourceName, "Renraro.ShopifyConnector.ShopifyApi")
                    .AddAspNetCoreInstrumentation()
                    .AddHttpClientInstrumentation()
                    .AddRuntimeInstrumentation()
                    .AddOtlpExporter(o => configureOtlp(o, options, "metrics")));
        }

        /// <summary>
        /// Serilog is handed the same records OpenTelemetry exports, so the logs reach the same
        /// collector as the spans and metrics, tagged with the service name and version.
        /// </summary>
        public static LoggerConfiguration WriteToOpenTelemetry(this LoggerConfiguration logger, TelemetryOptions options) =>
            options.ExportEnabled
                ? logger.WriteTo.OpenTelemetry(o =>
                {
                    // The sink receives the endpoint as configured, with no signal path added
                    // here. Its headers arrive parsed into a dictionary, while the OTLP exporters
                    // below take the raw string.
                    o.Endpoint = options.OtlpEndpoint;
                    o.Protocol = Serilog.Sinks.OpenTelemetry.OtlpProtocol.HttpProtobuf;
                    o.Headers = TelemetryOptions.ParseHeaders(options.OtlpHeaders);
                    o.ResourceAttributes = new Dictionary<string, object?>
                    {
                        ["service.name"] = ServiceName,
                        ["service.version"] = ServiceVersion
                    };

                    // The sink's HTTP client reports to this same collector, and instrumenting
                    // that would send a span for every log batch this service writes - a new
                    // trace for the previous trace's export, so the count never settles.
                    o.OnBeginSuppressInstrumentation = SuppressInstrumentationScope.Begin;
                })
                : logger;

        /// <summary>
        /// Appends /v1/ and the signal name to the base endpoint, so traces go to the endpoint plus
        /// /v1/traces. Load has already stripped any trailing slash, so no double slash appears.
        /// </summary>
        private static void configureOtlp(OtlpExporterOptions otlp, TelemetryOptions options, string signal)
        {
            otlp.Endpoint = new Uri($"{options.OtlpEndpoint}/v1/{signal}");
            otlp.Protocol = OtlpExportProtocol.HttpProtobuf;

            // Headers are passed on in their raw key=value,key=value form. When none are
            // configured, the exporter's own default is left in place.
            if (options.OtlpHeaders is not null) otlp.Headers = options.OtlpHeaders;
        }
    }
}
