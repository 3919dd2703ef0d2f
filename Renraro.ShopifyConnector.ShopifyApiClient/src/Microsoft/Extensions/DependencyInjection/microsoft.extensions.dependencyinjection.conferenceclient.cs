using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using StrawberryShake;
using StrawberryShake.Transport.Http;

namespace Microsoft.Extensions.DependencyInjection;

[GeneratedCode("StrawberryShake", "15.1.10.0")]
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
            (_provider as global::System.IDisposable)?.Dispose();
        }
    }
}
