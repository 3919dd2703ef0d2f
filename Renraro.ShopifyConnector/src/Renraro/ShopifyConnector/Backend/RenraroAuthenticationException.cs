/*
 * Defines an exception type that carries a message and keeps the underlying exception as its inner
 * exception.
 */
namespace Renraro.ShopifyConnector.Backend
{
    public class RenraroAuthenticationException : Exception
    {
        public RenraroAuthenticationException(string message, Exception innerException)
            : base(message, innerException) {}
    }
}
