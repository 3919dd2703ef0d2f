/*
 * Wraps an inner service provider so that every lookup is forwarded to it unchanged, and disposing
 * the wrapper also disposes the inner provider.
 */
using Microsoft.Extensions.DependencyInjection.Extensions;
using StrawberryShake.Internal;

namespace Microsoft.Extensions.DependencyInjection;

public static partial class ConferenceClientServiceCollectionExtensions
{
    private sealed class ClientServiceProvider : global::System.IServiceProvider, global::System.IDisposable
    {
        private readonly global::System.IServiceProvider _provider;

        public ClientServiceProvider(global::System.IServiceProvider provider)
        {
            _provider = provider;
        }

        public object? GetService(global::System.Type serviceType)
        {
            return _provider.GetService(serviceType);
        }

        public void Dispose()
        {
            // A wrapped provider that does not implement IDisposable is left alone, so disposing
            // the wrapper does nothing.
            if (_provider is global::System.IDisposable d)
            {
                d.Dispose();
            }
        }
    }
}
