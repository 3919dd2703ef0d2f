/*
 * Checks TelemetryOptions: Load merges a configuration with an environment-variable lookup, and
 * ParseHeaders splits an OTLP header string into a dictionary.
 */
using Microsoft.Extensions.Configuration;
using Renraro.ShopifyConnector.Telemetry;
using Xunit;

namespace Renraro.ShopifyConnector.Tests.Rules;

public class TelemetryOptionsTests
{
    /// <summary>
    /// Export off, an endpoint and headers, so each assertion shows which source won.
    /// </summary>
    private static readonly IConfiguration configuration = new ConfigurationBuilder()
        .AddInMemoryCollection(new Dictionary<string, string?>
        {
            [TelemetryOptions.EnabledKey] = "false",
            [TelemetryOptions.OtlpEndpointKey] = "http://config.example:4318",
            [TelemetryOptions.OtlpHeadersKey] = "from=config",
        })
        .Build();

    [Fact]
    public void Environment_wins_over_configuration_and_a_blank_variable_falls_back()
    {
        var environment = new Dictionary<string, string>
        {
            [TelemetryOptions.EnabledVariable] = " TRUE ",
            [TelemetryOptions.OtlpEndpointVariable] = " http://env.example:4318/ ",
            [TelemetryOptions.OtlpHeadersVariable] = "   ",
        };

        var options = TelemetryOptions.Load(configuration, environment.GetValueOrDefault);

        Assert.True(options.ExportEnabled);
        // The value is trimmed and its trailing slash dropped, while the whitespace-only headers
        // variable falls back to configuration.
        Assert.Equal("http://env.example:4318", options.OtlpEndpoint);
        Assert.Equal("from=config", options.OtlpHeaders);
    }

    [Theory]
    [InlineData("1", "http://env.example:4318")]
    [InlineData("true", null)]
    public void Export_needs_the_text_true_and_an_endpoint(string enabled, string? endpoint)
    {
        var empty = new ConfigurationBuilder().Build();
        var environment = new Dictionary<string, string?>
        {
            [TelemetryOptions.EnabledVariable] = enabled,
            [TelemetryOptions.OtlpEndpointVariable] = endpoint,
        };

        // 1 is not read as true, and true alone fails because the empty configuration supplies no
        // endpoint.
        Assert.False(TelemetryOptions.Load(empty, environment.GetValueOrDefault).ExportEnabled);
    }

    [Fact]
    public void Headers_split_at_commas_and_the_first_equals_sign()
    {
        var headers = TelemetryOptions.ParseHeaders("Authorization=Basic dXNlcjpwYXNz==, no-equals, =blank, team = shop , team=ops");

        // Entries lacking an equals sign or a name are dropped, names and values are trimmed, the
        // later team replaces the earlier one, and the value keeps its trailing equals signs.
        Assert.Equal(new Dictionary<string, string> { ["Authorization"] = "Basic dXNlcjpwYXNz==", ["team"] = "ops" }, headers);
        Assert.Empty(TelemetryOptions.ParseHeaders(null));
    }
}
