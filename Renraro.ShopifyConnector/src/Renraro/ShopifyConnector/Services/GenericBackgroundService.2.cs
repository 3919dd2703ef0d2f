/*
 * Runs one dependency-injected worker as a hosted background task, resolving it from a new scope
 * and awaiting its DoWork until it returns.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.DependencyInjection;

#nullable enable

namespace Renraro.ShopifyConnector.Services
{
    public class GenericBackgroundService<TBackgroundWorker>(IServiceProvider services) : BackgroundService where TBackgroundWorker : IBackgroundWorker
    {
        private readonly IServiceProvider _services = services;

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            await DoWork(stoppingToken);
        }

        /// <summary>
        /// The base class cancels the token given to ExecuteAsync.
        /// </summary>
        public override Task StopAsync(CancellationToken cancellationToken)
        {
            return base.StopAsync(cancellationToken);
        }

        private async Task DoWork(CancellationToken stoppingToken)
        {
            // The scope allows scoped dependencies and is disposed once the worker finishes or
            // throws.
            using var scope = _services.CreateScope();
            // Throws if the worker type is not registered.
            var service = scope.ServiceProvider.GetRequiredService<TBackgroundWorker>();
            await service.DoWork(stoppingToken);
        }
    }
}
