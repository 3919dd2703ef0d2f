/*
 * Loads the telemetry switch, collector endpoint and header string, each from an environment
 * variable with a configuration key as fallback. It exposes ExportEnabled, which
 * ConnectorTelemetry checks before registering any exporter or sink. ParseHeaders turns the header
 * string into the dictionary the Serilog sink takes.
 */
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;

namespace Renraro.ShopifyConnector.Telemetry
{
    /// <summary>
    /// Where the self-hosted telemetry goes. Export is off both when telemetry is disabled
    /// outright and when no endpoint is configured: the instruments are recorded either way,
    /// they are simply not sent anywhere. Both are service connections, so like every other
    /// secret in this connector they come from the environment first, then configuration -
    /// appsettings.{env}.json committed with a real value must lose to the environment.
    /// </summary>
    public sealed class TelemetryOptions
    {
        public const string EnabledVariable = "RENRARO_OTEL_ENABLED";
        public const string OtlpEndpointVariable = "OTEL_EXPORTER_OTLP_ENDPOINT";
        public const string OtlpHeadersVariable = "OTEL_EXPORTER_OTLP_HEADERS";

        public const string EnabledKey = "OpenTelemetry:Enabled";
        public const string OtlpEndpointKey = "OpenTelemetry:Otlp:Endpoint";
        public const string OtlpHeadersKey = "OpenTelemetry:Otlp:Headers";

        /// <summary>The kill switch. Off leaves export switched off.</summary>
        public bool Enabled { get; init; }

        /// <summary>OTLP/HTTP base URI without its path, e.g. http://otel.example:4318;
        /// the /v1/traces, /v1/metrics and /v1/logs paths are added in code.</summary>
        public string? OtlpEndpoint { get; init; }

        public string? OtlpHeaders { get; init; }

        /// <summary>
        /// Both conditions are needed: enabled without an endpoint, or an endpoint without enabled,
        /// exports nothing. The endpoint is not checked to be a valid URI here.
        /// </summary>
        public bool ExportEnabled => Enabled && OtlpEndpoint is not null;

        public static TelemetryOptions Load(IConfiguration configuration, Func<string, string?>? getEnvironmentVariable = null)
        {
            // Defaults to the process environment; passing another lookup lets Load run against
            // fixed values.
            getEnvironmentVariable ??= Environment.GetEnvironmentVariable;

            // The environment variables are honoured first, then the OpenTelemetry:* settings
            // in configuration; blank values count as not set.
            string? environment(string variable, string key)
            {
                string? value = getEnvironmentVariable(variable);
                if (string.IsNullOrWhiteSpace(value)) value = configuration[key];
                // A whitespace-only environment value falls through to configuration, and
                // whichever value wins is trimmed, so a padded " true " still parses.
                return string.IsNullOrWhiteSpace(value) ? null : value.Trim();
            }

            // Enabled is true only for the text true in any letter case, so 1, yes or any
            // unparseable value leave export off. Trailing slashes are removed from the endpoint
            // so that signal paths can be appended to it cleanly.
            return new TelemetryOptions
            {
                Enabled = bool.TryParse(environment(EnabledVariable, EnabledKey), out bool enabled) && enabled,
                OtlpEndpoint = environment(OtlpEndpointVariable, OtlpEndpointKey)?.TrimEnd('/'),
                OtlpHeaders = environment(OtlpHeadersVariable, OtlpHeadersKey)
            };
        }

        /// <summary>'key=value,key2=value2' split into headers; anything without an '=' is dropped.</summary>
        public static IDictionary<string, string> ParseHeaders(string? headers)
        {
            var result = new Dictionary<string, string>();

            foreach (var pair in (headers ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries))
            {
                // Splitting at the first '=' only keeps any '=' inside values, so a=b=c gives key
                // a and value b=c. A value cannot contain a comma, a blank key is skipped, and a
                // repeated key keeps its last value.
                var part = pair.Split('=', 2);
                if (part.Length == 2 && part[0].Trim().Length > 0)
                    result[part[0].Trim()] = part[1].Trim();
            }

            return result;
        }
    }
}
