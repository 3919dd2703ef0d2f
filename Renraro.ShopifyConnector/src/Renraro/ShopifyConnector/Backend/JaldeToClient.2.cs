/*
 * Wraps a generated SOAP client for the data service. Each public method builds an XML "Execute"
 * query that names a server method and the configured channel, sends it through getData, and then
 * either parses the XML reply into model objects or only checks it for errors. The constructor
 * validates the options, sets the send timeout and attaches a bearer Authorization header. It then
 * blocks, retrying at 10-second intervals, until both the license check and the version check
 * succeed. The stored version gates later behaviour, and GetProducts pages through results
 * pageSize at a time using a total count from the first reply.
 */
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Linq;
using System.Xml.XPath;
using Microsoft.Extensions.Options;
using Renraro.ShopifyConnector.Model;
using Renraro.ShopifyConnector.ShopifyApiClient;

using connectorLogger = Microsoft.Extensions.Logging.ILogger<Renraro.ShopifyConnector.Backend.JaldeToClient>;

namespace Renraro.ShopifyConnector.Backend;

public class JaldeToClient : IJaldeToClient
{

  /// <summary>
  /// Sent as the "Channel" parameter in every query this class builds.
  /// </summary>
  private readonly string _channel;
  /// <summary>
  /// Set only in the constructor from checkVersion, so it is never below 4.5.52 once construction
  /// completes.
  /// </summary>
  private Version version;
  private readonly connectorLogger _logger;
  private readonly JaldeTo.GetDataSoapClient _jaldeToClient;
  /// <summary>
  /// Used as MaxCount for each GetProducts request and as the step between successive Index values.
  /// </summary>
  public const int pageSize = 250;

  public JaldeToClient(IOptions<JaldeToOptions> options, connectorLogger logger)
  {

    // Each missing option is logged and thrown before any SOAP client is created, so a bad config
    // fails fast instead of retrying.
    if (String.IsNullOrEmpty(options.Value.Channel))
    {
      string msg = "The 'Channel' is missing in the config file";
      logger.LogError(msg);
      throw new Exception(msg);
    }
    if (String.IsNullOrEmpty(options.Value.GetDataUri))
    {
      string msg = "The 'GetDataUri' is missing in the config file";
      logger.LogError(msg);
      throw new Exception(msg);
    }
    if (String.IsNullOrEmpty(options.Value.RenraroToken))
    {
      string msg = "The 'RenraroToken' is missing in the config file";
      logger.LogError(msg);
      throw new Exception(msg);
    }

    _channel = options.Value.Channel;
    _logger = logger;
    _jaldeToClient = new JaldeTo.GetDataSoapClient(JaldeTo.GetDataSoapClient.EndpointConfiguration.GetDataSoap, options.Value.GetDataUri);

    // TimeOut is read as seconds; with the default of 300 the binding's SendTimeout becomes five
    // minutes.
    var httpTeimout = _jaldeToClient.ChannelFactory.Endpoint.Binding.SendTimeout = TimeSpan.FromSeconds(options.Value.TimeOut);

    // Makes the client's inner channel the current OperationContext, so the HTTP request property
    // registered below is added to outgoing messages in this context.
    var scope = new OperationContextScope(_jaldeToClient.InnerChannel);
    HttpRequestMessageProperty requestMessage = new HttpRequestMessageProperty();
    requestMessage.Headers[HttpRequestHeader.Authorization] = "Bearer " + options.Value.RenraroToken;
    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = requestMessage;

    bool retry = false;
    // The constructor does not return until both checks pass, and any exception from either check
    // leads to another attempt. This includes a version below the minimum and an unparsable
    // version string.
    do {
      try {
        checkLicense().GetAwaiter().GetResult();
        
        // Check the renraro API version to know which features are supported
        version = checkVersion();
        
        retry = false;
      } catch(Exception ex) {
        retry = true;
        logger.LogError($"The Shopify Connector license check or Renraro API version check failed, retry in 10 seconds. {ex.Message}");
        Thread.Sleep(10000);
      }

    } while(retry);

  }

  /// <summary>
  /// Blocks on the async version call. A reply of "4.5.51" throws, while "5.3.3" is returned as-is.
  /// An empty or missing version is treated as exactly 4.5.52, and a non-numeric string makes new
  /// Version throw.
  /// </summary>
  public Version checkVersion()
  {
    var res = _jaldeToClient.GetVersionAsync().Result;
    var versionStr = res?.Body?.GetVersionResult;
    Version minimumRequiredApiVersion = new Version("4.5.52");
    Version version;

    if(!string.IsNullOrEmpty(versionStr)) {
      version = new Version(versionStr);
      if (version < minimumRequiredApiVersion) {
        var errorMessage = "The EC API minimum version requirement is 2019 R1 (4.5.52) in order to support the Shopify Conector";
        _logger.LogError(errorMessage);
        throw new Exception(errorMessage);
      }
    } else {
      // If the version is not set (empty) we are running the development api version which will not have a version number
      version = minimumRequiredApiVersion;
    }

    return version;
  }

   //Load setting for connector
  public async Task<IEcSettings> GetSettings()
  {
    // Serialises to an Execute element with method="GetConfiguration" holding one Parameter with
    // id="Channel" and the channel name as its value.
    var query = new XDocument(
      new XElement("Execute",
        new XAttribute("method", "GetConfiguration"),
        new XElement("Parameter",
          new XAttribute("id", "Channel"),
          new XAttribute("value", _channel)
         )
      )
    );

    var response = await getData(query.ToString());

    return new EcSettings(response, _logger);
  }

  public async Task<IEcSyncFrequency> GetSyncFrequency()
  {
    // Same query as GetSettings except for refreshconfiguration="true", and the reply is parsed as
    // sync frequency instead of settings.
    var query = new XDocument(
      new XElement("Execute",
        new XAttribute("method", "GetConfiguration"),
        new XAttribute("refreshconfiguration", true),
        new XElement("Parameter",
          new XAttribute("id", "Channel"),
          new XAttribute("value", _channel)
         )
       )
    );

    var response = await getData(query.ToString());

    return new EcSyncFrequency(response, _logger);
  }

  public async Task<IEnumerable<EcCategory>> GetCategories(IEcSettings ecSettings)
  {
    var query = new XDocument(
      new XElement("Execute",
        new XAttribute("method", "GetCategories"),
        new XAttribute("refreshconfiguration", true),
        new XElement("Parameter",
          new XAttribute("id", "Channel"),
          new XAttribute("value", _channel)
         )
       )
    );

    var response = await getData(query.ToString());

    // Settings are passed in so category parsing can use the connector configuration loaded
    // earlier.
    return EcCategory.Parse(response, _logger, ecSettings);
  }

  public async Task<IEnumerable<EcProduct>> GetProducts(
    IEnumerable<EcCategory> categories, IEnumerable<IGetMarkets_Publications_Nodes> shopifyMarkets, IEcSettings ecSettings)
  {
    var productAll = new List<EcProduct>();

    var query = new XDocument(
      new XElement("Execute",
        new XAttribute("method", "GetProducts"),
        new XElement("Parameter",
          new XAttribute("id", "Channel"),
          new XAttribute("value", _channel)
        ),
        new XElement("Parameter",
          new XAttribute("id", "MaxCount"),
          new XAttribute("value", pageSize)
        ),
        new XElement("Parameter",
          new XAttribute("id", "Index"),
          new XAttribute("value", 0)
        )
      )
    );

    // First page, starting at Index 0; its reply also carries the total count used to decide
    // whether more pages are needed.
    var response = await getData(query.ToString());

    // Maximum number of products returned from Renraro
    productAll.AddRange(EcProduct.Parse(response, categories, shopifyMarkets, ecSettings, _logger));

    // Reads the ignoringpaging attribute of TotalCount. If the element or attribute is missing, or
    // the value is not an integer, only the first page is returned.
    var totalCount = response?.XPathSelectElement("/Response/Result/Channel/TotalCount")?.Attributes("ignoringpaging")?.FirstOrDefault()?.Value;
    if (Int32.TryParse(totalCount, out int totalCountInt))
    {
      if (totalCountInt > pageSize)
      {
        // Decimal division keeps the fraction for rounding up: 600 products gives ceil(2.4) = 3
        // pages, so the loop fetches pages 1 and 2 at Index 250 and 500.
        var pageCount = (int)Math.Ceiling((decimal)totalCountInt / pageSize);

        for (int page = 1; page < pageCount; page++)
        {
          query = new XDocument(
            new XElement("Execute",
              new XAttribute("method", "GetProducts"),
              new XElement("Parameter",
                new XAttribute("id", "Channel"),
                new XAttribute("value", _channel)
              ),
              new XElement("Parameter",
                new XAttribute("id", "MaxCount"),
                new XAttribute("value", pageSize)
              ),
              new XElement("Parameter",
                new XAttribute("id", "Index"),
                new XAttribute("value", pageSize * page)
              )
            )
          );

          response = await getData(query.ToString());
          productAll.AddRange(EcProduct.Parse(response, categories, shopifyMarkets, ecSettings, _logger));
        }
      }
    }

    return productAll;
  }


  public async Task UpdateShopifyCategoryId(EcCategory ecCategory)
  {
    // Each Value element names the target field through its fieldname attribute, which is the
    // MappingName member rendered as a string.
    var xelementUpdates = new List<XElement?>()
    {
      new XElement("Value",new XAttribute("fieldname", $"{MappingName.SyncID}"), ecCategory.ShopifyId)
    };

    if (ecCategory.ShopifyModifiedDate.HasValue)
    {
      xelementUpdates.Add(new XElement("Value", new XAttribute("fieldname", $"{MappingName.SyncDate}"), ecCategory.ShopifyModifiedDate.Value.UtcDateTime));
    }
    else
    {
      // With no Shopify modified date, SyncDate is still sent, but with an empty value.
      xelementUpdates.Add(new XElement("Value", new XAttribute("fieldname", $"{MappingName.SyncDate}"), ""));
    }

    // For categories the key goes in the Keys parameter's value attribute, whereas the product
    // updates below put keys in child Value elements.
    var query = new XDocument(
      new XElement("Execute",
        new XAttribute("method", "UpdateCategories"),
        new XElement("Parameter",
          new XAttribute("id", "Channel"),
          new XAttribute("value", _channel)
         ),
         new XElement("Parameter",
          new XAttribute("id", "Keys"),
          new XAttribute("featurename", "RenraroId"),
          new XAttribute("value", ecCategory.Id)
         ),
         new XElement("Parameter",
          new XAttribute("id", "Update"),
            xelementUpdates
        )
      )
    );

    await getData(query.ToString());
  }

  public async Task UpdateShopifyProductId(EcProduct ecProduct)
  {
    // Writes only the Shopify id into SyncID for the single product key.
    var query = new XDocument(
      new XElement("Execute",
        new XAttribute("method", "UpdateProducts"),
        new XElement("Parameter",
          new XAttribute("id", "Channel"),
          new XAttribute("value", _channel)
         ),
         new XElement("Parameter",
          new XAttribute("id", "Keys"),
          new XAttribute("featurename", "RenraroId"),
          new XElement("Value", ecProduct.Id)
         ),
         new XElement("Parameter",
          new XAttribute("id", "Update"),
            new XElement("Value", new XAttribute("fieldname", $"{MappingName.SyncID}"), ecProduct.ShopifyId)
        )
      )
    );

    await getData(query.ToString());
  }

  public async Task UpdateShopifyModifiedDate(EcProduct ecProduct)
  {
    // Keys list the product id plus the id of every variant that has one, so SyncDate is written
    // to all of them in a single request. Variants without an id are skipped.
    var query = new XDocument(
      new XElement("Execute",
        new XAttribute("method", "UpdateProducts"),
        new XElement("Parameter",
          new XAttribute("id", "Channel"),
          new XAttribute("value", _channel)
        ),
        new XElement("Parameter",
          new XAttribute("id", "Keys"),
          new XAttribute("featurename", "RenraroId"),
          new XElement("Value", ecProduct.Id),
          ecProduct.Variants
            .Where(v => v.Id.HasValue)
            .Select(v => new XElement("Value", v.Id))
        ),
        new XElement("Parameter",
          new XAttribute("id", "Update"),
          new XElement("Value",
            new XAttribute("fieldname", $"{MappingName.SyncDate}"),
            ecProduct.ShopifyModifiedDate.HasValue
              ? ecProduct.ShopifyModifiedDate.Value.UtcDateTime
              : ""
          )
        )
      )
    );

    await getData(query.ToString());
  }

  public async Task UpdateShopifyVariantId(EcVariant ecVariant)
  {
    // Throws before any request is sent, since the variant id is the only key for this update.
    if (!ecVariant.Id.HasValue)
    {
      throw new Exception("Internal error: Varaint has no id");
    }
    var query = new XDocument(
      new XElement("Execute",
        new XAttribute("method", "UpdateProducts"),
        new XElement("Parameter",
          new XAttribute("id", "Channel"),
          new XAttribute("value", _channel)
         ),
         new XElement("Parameter",
          new XAttribute("id", "Keys"),
          new XAttribute("featurename", "RenraroId"),
          new XElement("Value", ecVariant.Id)
         ),
         new XElement("Parameter",
          new XAttribute("id", "Update"),
            new XElement("Value", new XAttribute("fieldname", $"{MappingName.SyncID}"), ecVariant.ShopifyId)
        )
      )
    );

    await getData(query.ToString());
  }

  public async Task UpdateProductErrorMessage(int id, string message)
  {
    // For example, a message of {"a":1} is sent as "a":1 to servers older than 5.3.3.
    if(this.version < new Version("5.3.3")) {
      message = message.Replace("{", "").Replace("}", ""); // Maximum request length exceeded error. Json responses are not supported before version 5.3.3
    }

    var query = new XDocument(
      new XElement("Execute",
        new XAttribute("method", "UpdateProducts"),
        new XElement("Parameter",
          new XAttribute("id", "Channel"),
          new XAttribute("value", _channel)
         ),
         new XElement("Parameter",
          new XAttribute("id", "Keys"),
          new XAttribute("featurename", "RenraroId"),
          new XAttribute("value", id)
         ),
         new XElement("Parameter",
          new XAttribute("id", "Update"),
            new XElement("Value", new XAttribute("fieldname", $"{MappingName.SyncMsg}"), message)
        )
      )
    );

    await getData(query.ToString());
  }

  /// <summary>
  /// Unlike UpdateProductErrorMessage, the message is sent unchanged regardless of server version.
  /// </summary>
  public async Task UpdateCategoryErrorMessage(int id, string message)
  {
    var query = new XDocument(
      new XElement("Execute",
        new XAttribute("method", "UpdateCategories"),
        new XElement("Parameter",
          new XAttribute("id", "Channel"),
          new XAttribute("value", _channel)
         ),
         new XElement("Parameter",
          new XAttribute("id", "Keys"),
          new XAttribute("featurename", "RenraroId"),
          new XAttribute("value", id)
         ),
         new XElement("Parameter",
          new XAttribute("id", "Update"),
            new XElement("Value", new XAttribute("fieldname", $"{MappingName.SyncMsg}"), message)
        )
      )
    );

    await getData(query.ToString());
  }

  /// <summary>
  /// Asks for the channels licensed for the Shopify e-commerce system. A reply without
  /// /Response/Result/Channels is treated as an unlicensed or unconfigured channel and throws,
  /// which the constructor's loop retries.
  /// </summary>
  private async Task checkLicense()
  {
    var query = new XDocument(
      new XElement("Execute",
        new XAttribute("method", "GetChannels"),
        new XAttribute("refreshconfiguration", true),
        new XElement("Parameter",
          new XAttribute("id", "Channel"),
          new XAttribute("value", _channel)
         ),
         new XElement("Parameter",
          new XAttribute("id", "ECommerceSystem"),
          new XAttribute("value", "Shopify")
         )
       )
    );

    var response = await getData(query.ToString());

    if (response?.XPathSelectElement("/Response/Result/Channels") is null)
    {
      var errorMessage = "";

      if (String.IsNullOrEmpty(_channel))
      {
        errorMessage = "The Channel is empty, please setup a Channel in the appsettings.json file";
      }
      else
      {
        errorMessage = $"The Channel '{_channel}' is not a part of the license or the E-Commerse settings is missing for the Channel";
      }
      _logger.LogError(errorMessage);
      throw new Exception(errorMessage);
    }
  }

  /// <summary>
  /// Every request goes through here. The query is logged at debug level, a missing response body
  /// raises CommunicationException naming the endpoint, and the reply is parsed and checked for an
  /// error element before it is returned.
  /// </summary>
  private async Task<XDocument?> getData(string query)
  {
    _logger.LogDebug($"Call Renraro API with: {query}");

    var response = await _jaldeToClient.ExecuteQueryAsync(query);
    var xmlString = response?.Body?.ExecuteQueryResult ?? throw new CommunicationException($"Connection error, the response is empty. ({_jaldeToClient.Endpoint})");
    // XDocument.Parse throws if the result string is not well-formed XML, and that exception
    // propagates to the caller.
    var xml = XDocument.Parse(xmlString);
    responseErrorHandling(xml);
    return xml;
  }

  private void responseErrorHandling(XDocument errorXml)
  {
    // Any /Response/Error element turns the reply into an exception. Its Message text is used when
    // present; otherwise the whole reply XML becomes the exception message.
    var error = errorXml.XPathSelectElement("/Response/Error");
    if (error != null)
    {
      var ex = error.XPathSelectElement("/Response/Error/Message")?.Value ?? $"{errorXml}";
      throw new Exception(ex);
    }
  }
}
