/*
 * Holds the API address, token, channel and timeout for the data source, with SectionName naming
 * their configuration section and TimeOut defaulting to 300.
 */
namespace Renraro.ShopifyConnector.Backend
{
    public class JaldeToOptions
    {
        public const string SectionName = "JaldeTo";

        public string? GetDataUri { get; set; }
        public string? RenraroToken { get; set; }
        public string? Channel { get; set; }
        public int TimeOut { get; set; } = 300;
    }
}
