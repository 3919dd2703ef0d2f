/*
 * Two async calls that each yield a token string, one to get it and one to renew it.
 */
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using StrawberryShake;
using System.Text.Json.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient;

public interface ITokenService
{
    Task<string> GetTokenAsync();
    Task<string> RenewTokenAsync();
}
