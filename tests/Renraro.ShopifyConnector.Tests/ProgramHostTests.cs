/*
 * Checks how the program's host is put together, plus one constructor guard. A started Connector
 * must resolve the worker, the concrete ShopifyApiClient and an IConferenceClient, and
 * JaldeToClient must refuse an empty Channel.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Extensions.Options;
using Renraro.ShopifyConnector.Backend;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.Services;

namespace Renraro.ShopifyConnector.Tests;

public class ProgramHostTests
{
    [Fact]
    public async Task The_host_resolves_the_worker_and_the_shop_client_with_every_operation()
    {
        await using var standIns = await StandIns.StartAsync();
        await using var connector = new Connector(standIns);
        using var scope = connector.Services.CreateScope();

        Assert.NotNull(scope.ServiceProvider.GetRequiredService<ConnectorWorkerService>());
        Assert.IsType<ShopifyApiClient.ShopifyApiClient>(scope.ServiceProvider.GetRequiredService<IShopifyApiClient>());
        var conferenceClient = scope.ServiceProvider.GetRequiredService<IConferenceClient>();
        // Reflection over the interface's properties: each must return a non-null value from the
        // resolved client.
        Assert.All(typeof(IConferenceClient).GetProperties(), operation => Assert.NotNull(operation.GetValue(conferenceClient)));
    }

    [Fact]
    public void A_missing_channel_stops_the_backend_client_before_any_call()
    {
        var options = Options.Create(new JaldeToOptions { Channel = "", GetDataUri = "https://localhost/GetData.asmx", RenraroToken = "token" });

        // Assert.Throws matches the exact type Exception, not a derived one, and the throw comes
        // from the constructor itself.
        var error = Assert.Throws<Exception>(() => new JaldeToClient(options, NullLogger<JaldeToClient>.Instance));

        Assert.Equal("The 'Channel' is missing in the config file", error.Message);
    }
}
