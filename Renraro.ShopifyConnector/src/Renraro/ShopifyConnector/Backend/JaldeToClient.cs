/*
 * Wraps a SOAP service that takes XML "Execute" queries as strings and returns XML documents, and
 * gives the connector typed reads and write-backs on top of it. The constructor checks the options
 * and reads the token's expiry from its JWT payload. It then attaches the bearer header and blocks
 * until the channel check and the version check both pass, keeping the version found for later
 * calls. Every read and write builds an Execute document that names a method and the channel, and
 * sends it through getData. getData turns rejected tokens, empty replies and in-band Error
 * payloads into exceptions.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Renraro.ShopifyConnector.Model;
using Renraro.ShopifyConnector.ShopifyApiClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security;
using System.ServiceModel;
using System.Text;
using System.Xml.Linq;
using System.Xml.XPath;
using XPathExtensions = System.Xml.XPath.Extensions;
using System.Threading.Tasks;
using System.Net.Http;
using Newtonsoft.Json;
using System.ServiceModel.Channels;

namespace Renraro.ShopifyConnector.Backend
{
  /// <summary>
  /// Client to communicate with the Renraro API
  /// </summary>

  public class JaldeToClient : IJaldeToClient
  {

    /// <summary>
    /// Channel name from the options; every query carries it as the "Channel" parameter, and the
    /// constructor ensures it is not empty.
    /// </summary>
    private readonly string _channel;
    /// <summary>
    /// API version found by checkVersion in the constructor, never below 4.5.52;
    /// UpdateProductErrorMessage compares it to decide whether braces must be stripped.
    /// </summary>
    private Version version;

    private readonly ILogger<JaldeToClient> _logger;
    /// <summary>
    /// SOAP client created once in the constructor with the configured endpoint and timeout;
    /// getData is the only place that sends queries through it.
    /// </summary>
    private readonly JaldeTo.GetDataSoapClient _jaldeToClient;

    /// <summary>
    /// Number of products retrieved per Renraro API request
    /// </summary>
    public const int pageSize = 250;

    /// <summary>Renraro string cells truncate at 255 characters.</summary>
    private const int RenraroStringMaxLength = 255;

    /// <summary>Mark written when the string truncates.</summary>
    private const string TruncationSuffix = "...";

    /// <summary>
    /// Expiry read from the token's 'exp' claim, or null when the token is not a three-part JWT or
    /// the claim cannot be read; used for the startup log line and for the rejection message.
    /// </summary>
    readonly DateTimeOffset? _tokenExpiry;

    /// <summary>A token with less validity left than this gets a warning in the log, so the token gets renewed before it expires.</summary>
    private static readonly TimeSpan TokenExpiryWarningPeriod = TimeSpan.FromDays(14);

    /// <summary>
    /// Reads options.Value several times, so the options must already be bound; a missing Channel,
    /// GetDataUri or RenraroToken is logged and thrown before any connection is made.
    /// </summary>
    public JaldeToClient(IOptions<JaldeToOptions> options, ILogger<JaldeToClient> logger)
    {
      if (string.IsNullOrEmpty(options.Value.Channel))
      {
        var message = "The 'Channel' is missing in the config file";
        logger.LogError(message);
        throw new Exception(message);
      }
      if (string.IsNullOrEmpty(options.Value.GetDataUri))
      {
        var message = "The 'GetDataUri' is missing in the config file";
        logger.LogError(message);
        throw new Exception(message);
      }
      if (string.IsNullOrEmpty(options.Value.RenraroToken))
      {
        var message = "The 'RenraroToken' is missing in the config file";
        logger.LogError(message);
        throw new Exception(message);
      }
      _channel = options.Value.Channel;
      _logger = logger;

      // The expiry is read and logged before the first call, so an expired token is reported even
      // if the retry loop below then keeps failing.
      _tokenExpiry = GetTokenExpiry(options.Value.RenraroToken);
      logTokenExpiry();

      _jaldeToClient = new JaldeTo.GetDataSoapClient(JaldeTo.GetDataSoapClient.EndpointConfiguration.GetDataSoap, options.Value.GetDataUri);
      // TimeOut is taken as seconds; it bounds each send on this binding.
      _jaldeToClient.ChannelFactory.Endpoint.Binding.SendTimeout = TimeSpan.FromSeconds(options.Value.TimeOut);

      // Creating the scope makes an operation context for the client's inner channel current, so
      // the Authorization property added below goes out with the calls made in that context.
      new OperationContextScope(_jaldeToClient.InnerChannel);
      var requestMessage = new HttpRequestMessageProperty();
      requestMessage.Headers[HttpRequestHeader.Authorization] = $"Bearer {options.Value.RenraroToken}";
      OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = requestMessage;

      // Loops until both the channel check and the version check succeed, with no retry limit, so
      // construction blocks for as long as the service is unreachable, the channel is missing or
      // the version is too old.
      while (true)
      {
        try
        {
          // checkLicense is async, but the constructor cannot await, so it blocks on the result;
          // its exception is caught below like any other.
          checkLicense().GetAwaiter().GetResult();
          version = checkVersion();
          break;
        }
        catch (Exception ex)
        {
          logger.LogError("The Shopify Connector license check or Renraro API version check failed, retry in 10 seconds. " + ex.Message);
          // Waits 10 seconds on the calling thread between attempts.
          System.Threading.Thread.Sleep(10000);
        }
      }
    }

    /// <summary>
    /// Blocks on the async GetVersion call and compares the returned string to 4.5.52 with Version
    /// ordering: "4.10.0" counts as newer than "4.5.52".
    /// </summary>
    public Version checkVersion()
    {
      var taskVersion = this._jaldeToClient.GetVersionAsync();
      var versionString = taskVersion.Result?.Body?.GetVersionResult;
      var minVersion = new Version("4.5.52");
      Version foundVersion;
      // A null or empty version string is not an error: the minimum version is assumed and
      // returned.
      if (!string.IsNullOrEmpty(versionString))
      {
        // A string that is not a dotted version makes the Version constructor throw, which the
        // constructor's retry loop catches.
        foundVersion = new Version(versionString);
        if (foundVersion < minVersion)
        {
          var message = "The EC API minimum version requirement is 2019 R1 (4.5.52) in order to support the Shopify Conector";

          _logger.LogError(message);
          throw new Exception(message);
        }
      }
      else
      {
        foundVersion = minVersion;
      }

      return foundVersion;
    }

    /// <summary>
    /// Sends GetConfiguration for the channel and hands the whole response to EcSettings for
    /// parsing.
    /// </summary>
    public async Task<IEcSettings> GetSettings()
    {
      var query = new XDocument(
          new XElement("Execute",
              new XAttribute("method", "GetConfiguration"),
              new XElement("Parameter",
                  new XAttribute("id", "Channel"),
                  new XAttribute("value", _channel))));

      var response = await getData(query.ToString());

      var settings = new EcSettings(response, _logger);

      return settings;
    }

    /// <summary>
    /// Same GetConfiguration query as GetSettings, with refreshconfiguration set to true; the
    /// response is parsed as the sync schedule.
    /// </summary>
    public async Task<IEcSyncFrequency> GetSyncFrequency()
    {
      var query = new XDocument(
          new XElement("Execute",
              new XAttribute("method", "GetConfiguration"),
              new XAttribute("refreshconfiguration", true),
              new XElement("Parameter",
                  new XAttribute("id", "Channel"),
                  new XAttribute("value", _channel))));

      var response = await getData(query.ToString());

      var ecSyncFrequency = new EcSyncFrequency(response, _logger);

      return ecSyncFrequency;
    }

    /// <summary>
    /// The categories come back in one response without paging; EcCategory.Parse receives the
    /// settings with it.
    /// </summary>
    public async Task<IEnumerable<EcCategory>> GetCategories(IEcSettings ecSettings)
    {
      var query = new XDocument(
          new XElement("Execute",
              new XAttribute("method", "GetCategories"),
              new XAttribute("refreshconfiguration", true),
              new XElement("Parameter",
                  new XAttribute("id", "Channel"),
                  new XAttribute("value", _channel))));

      var response = await getData(query.ToString());

      var categories = EcCategory.Parse(response, _logger, ecSettings);

      return categories;
    }

    /// <summary>
    /// Reads the first page at Index 0, then uses the "ignoringpaging" attribute of TotalCount to
    /// decide how many more pages to request; all pages are parsed with the same categories,
    /// markets and settings and appended in order.
    /// </summary>
    public async Task<IEnumerable<EcProduct>> GetProducts(
        IEnumerable<EcCategory> categories,
        IEnumerable<IGetMarkets_Publications_Nodes> shopifyMarkets,
        IEcSettings ecSettings)
    {
      var products = new List<EcProduct>();

      var query = new XDocument(
             new XElement("Execute",
                 new XAttribute("method", "GetProducts"),
                 new XElement("Parameter",
                     new XAttribute("id", "Channel"),
                     new XAttribute("value", _channel)),
                 new XElement("Parameter",
                     new XAttribute("id", "MaxCount"),
                     new XAttribute("value", pageSize)),
                 new XElement("Parameter",
                     new XAttribute("id", "Index"),
                     new XAttribute("value", 0))));

      var response = await getData(query.ToString());

      products.AddRange(EcProduct.Parse(response, categories, shopifyMarkets, ecSettings, _logger));


      // Check for paging
      var totalNrOfProduct = XPathExtensions.XPathSelectElement(response, @"/Response/Result/Channel/TotalCount")?.Attributes("ignoringpaging").FirstOrDefault()?.Value;
      // A missing TotalCount element, a missing attribute or a non-numeric value all leave res
      // false, so only the first page is returned.
      var res = int.TryParse(totalNrOfProduct, out int totalNumberOfproducts);

      if (res && totalNumberOfproducts > pageSize)
      {
        // Example: 600 products give ceil(600 / 250) = 3 pages; page 0 was already read, so the
        // loop asks for Index 250 and 500. With exactly 250 products the outer check is false and
        // no further call is made.
        var totalPages = (int)Math.Ceiling((decimal)totalNumberOfproducts / (decimal)pageSize);
        for (int page = 1; page < totalPages; page++)
        {
          query = new XDocument(
                new XElement("Execute",
                    new XAttribute("method", "GetProducts"),
                    new XElement("Parameter",
                        new XAttribute("id", "Channel"),
                        new XAttribute("value", _channel)),
                    new XElement("Parameter",
                        new XAttribute("id", "MaxCount"),
                        new XAttribute("value", pageSize)),
                    new XElement("Parameter",
                        new XAttribute("id", "Index"),
                        new XAttribute("value", pageSize * page))));

          response = await getData(query.ToString());

          products.AddRange(EcProduct.Parse(response, categories, shopifyMarkets, ecSettings, _logger));
        }

      }

      return products;
    }

    /// <summary>
    /// Writes ShopifyId into the SyncID field and the modified date into the SyncDate field of the
    /// category keyed by its Id; a missing date is written as an empty string. The key is sent as a
    /// value attribute here, while product updates send it as a child Value element.
    /// </summary>
    public async Task UpdateShopifyCategoryId(EcCategory ecCategory)
    {
      var query = new XDocument(
          new XElement("Execute",
              new XAttribute("method", "UpdateCategories"),
              new XElement("Parameter",
                  new XAttribute("id", "Channel"),
                  new XAttribute("value", _channel)),
              new XElement("Parameter",
                  new XAttribute("id", "Keys"),
                  new XAttribute("featurename", "RenraroId"),
                  new XAttribute("value", ecCategory.Id)),
              new XElement("Parameter",
                  new XAttribute("id", "Update"),
                  new XElement("Value",
                      new XAttribute("fieldname", $"{MappingName.SyncID}"),
                      ecCategory.ShopifyId),
                  new XElement("Value",
                      new XAttribute("fieldname", $"{MappingName.SyncDate}"),
                      ecCategory.ShopifyModifiedDate.HasValue ? ecCategory.ShopifyModifiedDate.Value.UtcDateTime : ""))));

      // The response is not inspected; getData has already thrown on an Error payload.
      var response = await getData(query.ToString());
    }

    /// <summary>
    /// Writes only the SyncID field of the product keyed by ecProduct.Id; the sync date is written
    /// separately by UpdateShopifyModifiedDate.
    /// </summary>
    public async Task UpdateShopifyProductId(EcProduct ecProduct)
    {
      var query = new XDocument(
          new XElement("Execute",
              new XAttribute("method", "UpdateProducts"),
              new XElement("Parameter",
                  new XAttribute("id", "Channel"),
                  new XAttribute("value", _channel)),
              new XElement("Parameter",
                  new XAttribute("id", "Keys"),
                  new XAttribute("featurename", "RenraroId"),
                  new XElement("Value", ecProduct.Id)),
              new XElement("Parameter",
                  new XAttribute("id", "Update"),
                  new XElement("Value",
                      new XAttribute("fieldname", $"{MappingName.SyncID}"),
                      ecProduct.ShopifyId))));

      var response = await getData(query.ToString());
    }


    /// <summary>
    /// The key list holds the product id plus every variant id that has a value, so one call writes
    /// the same SyncDate to the product and its variants; variants without an id are skipped.
    /// </summary>
    public async Task UpdateShopifyModifiedDate(EcProduct ecProduct)
    {

      var query = new XDocument(
          new XElement("Execute",
              new XAttribute("method", "UpdateProducts"),
              new XElement("Parameter",
                  new XAttribute("id", "Channel"),
                  new XAttribute("value", _channel)),
              new XElement("Parameter",
                  new XAttribute("id", "Keys"),
                  new XAttribute("featurename", "RenraroId"),
                  new XElement("Value", ecProduct.Id),
                  ecProduct.Variants.Where(v => v.Id.HasValue).Select(v => new XElement("Value", v.Id))),
              new XElement("Parameter",
                  new XAttribute("id", "Update"),
                  new XElement("Value",
                      new XAttribute("fieldname", $"{MappingName.SyncDate}"),
                      ecProduct.ShopifyModifiedDate.HasValue ? ecProduct.ShopifyModifiedDate.Value.UtcDateTime : ""))));

      var response = await getData(query.ToString());
    }

    /// <summary>
    /// The variant id is the update key, so a variant without one is rejected before any query is
    /// built.
    /// </summary>
    public async Task UpdateShopifyVariantId(EcVariant ecVariant)
    {
      if (!ecVariant.Id.HasValue)
      {
        throw new Exception("Internal error: Varaint has no id");
      }
      var query = new XDocument(
          new XElement("Execute",
              new XAttribute("method", "UpdateProducts"),
              new XElement("Parameter",
                  new XAttribute("id", "Channel"),
                  new XAttribute("value", _channel)),
              new XElement("Parameter",
                  new XAttribute("id", "Keys"),
                  new XAttribute("featurename", "RenraroId"),
                  new XElement("Value", ecVariant.Id)),
              new XElement("Parameter",
                  new XAttribute("id", "Update"),
                  new XElement("Value",
                      new XAttribute("fieldname", $"{MappingName.SyncID}"),
                      ecVariant.ShopifyId))));

      var response = await getData(query.ToString());
    }

    /// <summary>
    /// Write a product sync error message back to the Renraro sync message field.
    /// A failure here is logged, not thrown: losing a message must never abort the sync.
    /// </summary>
    public async Task UpdateProductErrorMessage(int id, string message, bool syncMsgAsString)
    {
      // version is always set once the constructor returns, so this comparison always has a value.
      if (version < new Version("5.3.3"))
      {
        // Versions older than 5.3.3 cannot handle the braces in the message
        message = message.Replace("{", "").Replace("}", "");
      }
      // Applied after the brace removal, so the removed braces do not count toward the 255
      // characters.
      message = TruncateSyncMessage(message, syncMsgAsString);

      var query = new XDocument(
          new XElement("Execute",
              new XAttribute("method", "UpdateProducts"),
              new XElement("Parameter",
                  new XAttribute("id", "Channel"),
                  new XAttribute("value", _channel)),
              new XElement("Parameter",
                  new XAttribute("id", "Keys"),
                  new XAttribute("featurename", "RenraroId"),
                  new XAttribute("value", id)),
              new XElement("Parameter",
                  new XAttribute("id", "Update"),
                  new XElement("Value",
                      new XAttribute("fieldname", $"{MappingName.SyncMsg}"),
                      message))));

      // Only the call is guarded: an exception from building the query or shortening the message
      // still reaches the caller.
      try
      {
        var response = await getData(query.ToString());
      }
      catch (Exception ex)
      {
        // Log and continue: a missing sync message must never stop the sync of the article.
        _logger.LogWarning($"Could not update the {MappingName.SyncMsg} for product {id} in Renraro: {ex.Message}");
      }
    }

    /// <summary>
    /// Write a category sync error message back to the Renraro sync message field.
    /// A failure here is logged, not thrown: losing a message must never abort the sync.
    /// </summary>
    public async Task UpdateCategoryErrorMessage(int id, string message, bool syncMsgAsString)
    {
      // Unlike the product variant, braces are kept here whatever the API version.
      message = TruncateSyncMessage(message, syncMsgAsString);

      var query = new XDocument(
          new XElement("Execute",
              new XAttribute("method", "UpdateCategories"),
              new XElement("Parameter",
                  new XAttribute("id", "Channel"),
                  new XAttribute("value", _channel)),
              new XElement("Parameter",
                  new XAttribute("id", "Keys"),
                  new XAttribute("featurename", "RenraroId"),
                  new XAttribute("value", id)),
              new XElement("Parameter",
                  new XAttribute("id", "Update"),
                  new XElement("Value",
                      new XAttribute("fieldname", $"{MappingName.SyncMsg}"),
                      message))));

      try
      {
        var response = await getData(query.ToString());
      }
      catch (Exception ex)
      {
        // Logged as a warning and swallowed, so category processing goes on after a failed write.
        _logger.LogWarning($"Could not update the {MappingName.SyncMsg} for category {id} in Renraro: {ex.Message}");
      }
    }

    /// <summary>
    /// Cut a sync message down to a string cell's field length:
    /// a string truncates at 255 characters and ends with "...".
    /// Non string fields take the full message.
    /// </summary>
    public static string TruncateSyncMessage(string message, bool syncMsgAsString)
    {
      // The message must not be null, since its Length is read. A non-string field or a message of
      // at most 255 characters comes back unchanged.
      if (!syncMsgAsString || message.Length <= RenraroStringMaxLength)
      {
        return message;
      }
      // Example: a 300-character message keeps its first 252 characters and gains "...", giving
      // exactly 255.
      return message.Substring(0, RenraroStringMaxLength - TruncationSuffix.Length) + TruncationSuffix;
    }

    /// <summary>
    /// Asks for the channel filtered to the "Shopify" e-commerce system; a response without a
    /// Channels element is treated as the channel not being licensed or not set up, and is logged
    /// and thrown.
    /// </summary>
    private async Task checkLicense()
    {
      var query = new XDocument(
          new XElement("Execute",
              new XAttribute("method", "GetChannels"),
              new XAttribute("refreshconfiguration", true),
              new XElement("Parameter",
                  new XAttribute("id", "Channel"),
                  new XAttribute("value", _channel)),
              new XElement("Parameter",
                  new XAttribute("id", "ECommerceSystem"),
                  new XAttribute("value", "Shopify"))));

      var result = await getData(query.ToString());

      // The null-conditional covers a null result, though getData returns a parsed document or
      // throws.
      if (result?.XPathSelectElement("/Response/Result/Channels") == null)
      {
        var message = "";
        if (string.IsNullOrEmpty(_channel))
        {
          message = "The Channel is empty, please setup a Channel in the appsettings.json file";
        }
        else
        {
          message = "The Channel '" + _channel + "' is not a part of the license or the E-Commerse settings is missing for the Channel";
        }
        _logger.LogError(message);
        throw new Exception(message);
      }
    }

    /// <summary>
    /// Single path for every call: logs the query at debug level, sends it, parses the reply and
    /// raises in-band errors, so callers receive either a valid document or an exception.
    /// </summary>
    private async Task<XDocument> getData(string query)
    {
      _logger.LogDebug("Call Renraro API with: " + query);

      string? response;
      try
      {
        var result = await _jaldeToClient.ExecuteQueryAsync(query);
        response = result?.Body?.ExecuteQueryResult;
      }
      catch (FaultException ex) when (IsTokenRejected(ex))
      {
        throw new RenraroAuthenticationException(tokenRejectedMessage(), ex);
      }

      // A null body becomes a CommunicationException naming the endpoint; non-XML text makes
      // XDocument.Parse throw instead.
      var xDoc = XDocument.Parse(response ?? throw new CommunicationException($"Connection error, the response is empty. ({_jaldeToClient.Endpoint})"));

      // Most errors are returned as a 200 OK with an "<Error>" payload (soft error)
      // instead of a SOAP fault. Convert these to an exception so every caller stops
      // and reports the failure instead of continuing with an empty response.
      responseErrorHandling(xDoc);

      return xDoc;
    }

    /// <summary>
    /// Token rejected message: names the token expiry date when the token carries one,
    /// and keeps the generic cause (revoked, another installation, changed key) as well.
    /// </summary>
    private string tokenRejectedMessage()
    {
      const string cause = "Renraro rejected the 'RenraroToken' from the config file (Could not validate token).";
      if (_tokenExpiry.HasValue && _tokenExpiry.Value <= DateTimeOffset.UtcNow)
      {
        return $"{cause} The token expired at {_tokenExpiry.Value.LocalDateTime}. Create a new API token in Renraro and update 'RenraroToken' in the config file.";
      }

      // Used when the expiry is unknown or still in the future, where the date cannot explain the
      // rejection.
      return $"{cause} The token may be expired, revoked or created on another Renraro installation, or the Renraro signing key may have changed (e.g. after a Renraro upgrade or server move). Create a new API token in Renraro and update 'RenraroToken' in the config file.";
    }

    /// <summary>
    /// Log the token expiry date (token with no expiry date gets a debug line instead).
    /// A token with less validity than the warning period gets a warning.
    /// </summary>
    private void logTokenExpiry()
    {
      if (!_tokenExpiry.HasValue)
      {
        _logger.LogDebug("The 'RenraroToken' has no expiry date or it could not be read.");
        return;
      }

      var expiry = _tokenExpiry.Value;
      var now = DateTimeOffset.UtcNow;
      if (expiry <= now)
      {
        _logger.LogError($"The 'RenraroToken' expired at {expiry.LocalDateTime}. Create a new API token in Renraro and update 'RenraroToken' in the config file.");
      }
      else if (expiry - now <= TokenExpiryWarningPeriod)
      {
        _logger.LogWarning($"The 'RenraroToken' expires at {expiry.LocalDateTime}. Create a new API token in Renraro and update 'RenraroToken' in the config file before then.");
      }
      else
      {
        _logger.LogInformation($"The 'RenraroToken' expires at {expiry.LocalDateTime}.");
      }
    }

    /// <summary>
    /// Looks through the exception chain for the messages Renraro raises when the bearer token is rejected.
    /// </summary>
    public static bool IsTokenRejected(Exception ex)
    {
      while (ex != null)
      {
        if (ex.Message.Contains("Could not validate token", StringComparison.OrdinalIgnoreCase)
            || ex.Message.Contains("Microsoft.IdentityModel.Tokens.SecurityToken", StringComparison.Ordinal))
        {
          return true;
        }
        ex = ex.InnerException;
      }
      return false;
    }

    /// <summary>
    /// Read the 'exp' claim (expiry) from a JWT, returned as a UTC date-time.
    /// Null when the token has no readable 'exp' claim; nothing is validated here,
    /// the expiry is read only to warn in the log before Renraro rejects the token.
    /// </summary>
    public static DateTimeOffset? GetTokenExpiry(string? token)
    {
      // A JWT has exactly three dot-separated parts; anything else, including a null token, gives
      // null without decoding.
      var parts = token?.Split('.');
      if (parts == null || parts.Length != 3)
      {
        return null;
      }

      try
      {
        // JWT payloads are base64url encoded (no padding)
        var base64 = parts[1].Replace('-', '+').Replace('_', '/');
        // Pads to a multiple of 4: a 10-character payload gets (4 - 10 % 4) % 4 = 2 '=' and a
        // 12-character one gets none. A length with remainder 1 is not valid base64, and
        // FromBase64String throws FormatException.
        base64 = base64.PadRight(base64.Length + (4 - base64.Length % 4) % 4, '=');
        var json = Encoding.UTF8.GetString(Convert.FromBase64String(base64));

        using var payload = System.Text.Json.JsonDocument.Parse(json);
        // Only a numeric 'exp' that fits in a long on an object root is accepted; a string or
        // fractional value falls through to null.
        if (payload.RootElement.ValueKind == System.Text.Json.JsonValueKind.Object &&
            payload.RootElement.TryGetProperty("exp", out var exp) &&
            exp.ValueKind == System.Text.Json.JsonValueKind.Number &&
            exp.TryGetInt64(out var expSeconds))
        {
          // 'exp' counts seconds since 1970-01-01 UTC; a value beyond DateTimeOffset's range
          // throws ArgumentOutOfRangeException, which is caught below.
          return DateTimeOffset.FromUnixTimeSeconds(expSeconds);
        }
      }
      catch (Exception ex) when (ex is FormatException || ex is System.Text.Json.JsonException || ex is ArgumentOutOfRangeException)
      {
        return null;
      }

      return null;
    }

    /// <summary>
    /// The error path is absolute from the document root. Its Message text becomes the exception
    /// message; an Error without a Message puts the whole response XML in the message.
    /// </summary>
    private void responseErrorHandling(XDocument errorXml)
    {
      var error = XPathExtensions.XPathSelectElement(errorXml, $"/Response/Error");
      if (error != null)
      {
        var message = XPathExtensions.XPathSelectElement(error, @"/Response/Error/Message")?.Value ?? $"{errorXml}";
        throw new Exception(message);
      }
    }
  }
}
