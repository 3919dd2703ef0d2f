/*
 * Configuration values for the data service client, bound from the section named by SectionName.
 */
namespace Renraro.ShopifyConnector.Backend;

public class JaldeToOptions
{
  public const string SectionName = "JaldeTo";
  
  public string GetDataUri { get; set; }
  public string RenraroToken { get; set; }
  public string Channel { get; set; }
  /// <summary>
  /// Converted to the binding's SendTimeout when the client is constructed.
  /// </summary>
  public int TimeOut { get; set; } = 300; // Seconds
}
