/*
 * Holds the GetMarkets query body as UTF-8 bytes, with its hash and its kind, in one shared
 * instance that GetMarketsQuery attaches to each request.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetMarketsQueryDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// GetMarketsQuery uses Value as the request id.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash(
            "md5Hash",
            "41364b3256c4c36c098f06b15b4439de");

        /// <summary>
        /// Being private, this constructor leaves Instance as the only object of this type.
        /// </summary>
        private GetMarketsQueryDocument()
        {
        }

        public global::StrawberryShake.OperationKind Kind { get; } = global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// Each read allocates a new array, so changes made through one read never reach another.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[] { 113, 117, 101, 114, 121, 32, 71, 101, 116, 77, 97, 114, 107, 101, 116, 115, 32, 123, 32, 112, 117, 98, 108, 105, 99, 97, 116, 105, 111, 110, 115, 40, 102, 105, 114, 115, 116, 58, 32, 50, 53, 48, 44, 32, 99, 97, 116, 97, 108, 111, 103, 84, 121, 112, 101, 58, 32, 77, 65, 82, 75, 69, 84, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 110, 111, 100, 101, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 105, 100, 32, 99, 97, 116, 97, 108, 111, 103, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 116, 105, 116, 108, 101, 32, 125, 32, 125, 32, 125, 32, 125 };

        /// <summary>
        /// Decodes a fresh copy of Body as UTF-8 and returns the query text.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);

        /// <summary>
        /// Created once and exposed without a setter, so every request refers to the same document.
        /// </summary>
        public static GetMarketsQueryDocument Instance { get; } = new GetMarketsQueryDocument();
    }
}
