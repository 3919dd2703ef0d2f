/*
 * Runs one dependency-injection-registered worker for the host's lifetime: ExecuteAsync opens a
 * service scope, resolves the worker from it and awaits its DoWork with the stopping token, then
 * disposes the scope once the worker returns.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Renraro.ShopifyConnector.Services;

public class GenericBackgroundService<TBackgroundWorker> : BackgroundService where TBackgroundWorker : IBackgroundWorker
{
    // attributes -------------------------------------------------------------

    private readonly IServiceProvider _services;

    // constructor ------------------------------------------------------------

    public GenericBackgroundService(IServiceProvider services)
    {
        _services = services;
    }

    // methods ----------------------------------------------------------------

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        await DoWork(stoppingToken);
    }

    public override Task StopAsync(CancellationToken cancellationToken)
    {
        return base.StopAsync(cancellationToken);
    }

    private async Task DoWork(CancellationToken stoppingToken)
    {
        // The scope lets the worker and its scoped dependencies be resolved here and disposed
        // together when the worker finishes.
        using (var scope = _services.CreateScope())
        {
            // GetRequiredService throws if TBackgroundWorker is not registered.
            await scope.ServiceProvider.GetRequiredService<TBackgroundWorker>().DoWork(stoppingToken);
        }
    }
}
