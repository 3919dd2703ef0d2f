/*
 * Settings for the API client and TokenService. BaseUri must be supplied at construction; the
 * numeric limits and the credential strings have defaults.
 */
using System.ComponentModel.DataAnnotations;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
  public class ShopifyApiOptions
  {
    public const string SectionName = "ShopifyApi";

    public required string BaseUri { get; set; }
    public int TimeOut { get; set; } = 600;
    public int RetryCount { get; set; } = 3;
    public int MaxParallelUpdates { get; set; } = 5;
    public int MaxParallelVariantRequests { get; set; } = 5;
    public int MediaChunkLimit { get; set; } = 5;
    public int MediaProcessingTimeOut { get; set; } = 30;
    /// <summary>
    /// TokenService expects either this AccessToken or the ClientId/ClientSecret pair, and treats
    /// blank strings as unset.
    /// </summary>
    public string AccessToken { get; set; } = "";
    public string ClientId { get; set; }  = "";
    public string ClientSecret { get; set; }  = "";
  }
}
