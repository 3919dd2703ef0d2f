/*
 * Holds one fixed GraphQL query document as a single shared object. Body holds the query text as
 * UTF-8 bytes, Hash holds a precomputed digest labelled md5Hash, and Kind marks the document as a
 * query. Callers can reach it only through Instance because the constructor is private, and
 * ToString decodes Body back into text.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetProductReferencesQueryDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// The digest is a fixed literal and is not computed from Body here, so editing Body alone
        /// leaves Hash unchanged and the two stop matching.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash(
            "md5Hash",
            "2926b99672b550174ed85cb5999f1074");

        private GetProductReferencesQueryDocument()
        {
        }

        public global::StrawberryShake.OperationKind Kind { get; } = global::StrawberryShake.OperationKind.Query;

        public global::System.ReadOnlySpan<byte> Body => new byte[] { 113, 117, 101, 114, 121, 32, 71, 101, 116, 80, 114, 111, 100, 117, 99, 116, 82, 101, 102, 101, 114, 101, 110, 99, 101, 115, 40, 36, 105, 100, 58, 32, 73, 68, 33, 41, 32, 123, 32, 112, 114, 111, 100, 117, 99, 116, 40, 105, 100, 58, 32, 36, 105, 100, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 109, 101, 116, 97, 102, 105, 101, 108, 100, 115, 40, 102, 105, 114, 115, 116, 58, 32, 50, 53, 48, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 110, 111, 100, 101, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 105, 100, 32, 116, 121, 112, 101, 32, 107, 101, 121, 32, 110, 97, 109, 101, 115, 112, 97, 99, 101, 32, 125, 32, 125, 32, 125, 32, 125 };

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);

        /// <summary>
        /// Created once when the type initializes and shared by every caller.
        /// </summary>
        public static GetProductReferencesQueryDocument Instance { get; } = new GetProductReferencesQueryDocument();
    }
}
