/*
 * Holds the GetMetafieldDefinitions query body as UTF-8 bytes, together with its hash and
 * operation kind, in one static instance that request builders can attach to an OperationRequest.
 * The hash value can serve as a request id, as the other query classes use their document hashes.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetMetafieldDefinitionsQueryDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Pairs an algorithm name with a fixed hash value. Query classes of this kind use Value as
        /// the request id.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash(
            "md5Hash",
            "cb010cb705df6bb2a7e7cef3c9bbf3c8");

        /// <summary>
        /// Being private, this constructor means no code outside the class can create a second
        /// document, so Instance is the one shared object.
        /// </summary>
        private GetMetafieldDefinitionsQueryDocument()
        {
        }

        /// <summary>
        /// Tells the executor this document describes a query operation.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind { get; } = global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// Each access builds a new byte array and returns a span over it, so changes through one
        /// span never reach later reads.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[] { 113, 117, 101, 114, 121, 32, 71, 101, 116, 77, 101, 116, 97, 102, 105, 101, 108, 100, 68, 101, 102, 105, 110, 105, 116, 105, 111, 110, 115, 40, 36, 111, 119, 110, 101, 114, 84, 121, 112, 101, 58, 32, 77, 101, 116, 97, 102, 105, 101, 108, 100, 79, 119, 110, 101, 114, 84, 121, 112, 101, 33, 44, 32, 36, 110, 117, 109, 58, 32, 73, 110, 116, 33, 44, 32, 36, 99, 117, 114, 115, 111, 114, 58, 32, 83, 116, 114, 105, 110, 103, 41, 32, 123, 32, 109, 101, 116, 97, 102, 105, 101, 108, 100, 68, 101, 102, 105, 110, 105, 116, 105, 111, 110, 115, 40, 102, 105, 114, 115, 116, 58, 32, 36, 110, 117, 109, 44, 32, 97, 102, 116, 101, 114, 58, 32, 36, 99, 117, 114, 115, 111, 114, 44, 32, 111, 119, 110, 101, 114, 84, 121, 112, 101, 58, 32, 36, 111, 119, 110, 101, 114, 84, 121, 112, 101, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 101, 100, 103, 101, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 110, 111, 100, 101, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 105, 100, 32, 110, 97, 109, 101, 115, 112, 97, 99, 101, 32, 107, 101, 121, 32, 110, 97, 109, 101, 32, 116, 121, 112, 101, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 110, 97, 109, 101, 32, 125, 32, 125, 32, 125, 32, 112, 97, 103, 101, 73, 110, 102, 111, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 104, 97, 115, 78, 101, 120, 116, 80, 97, 103, 101, 32, 101, 110, 100, 67, 117, 114, 115, 111, 114, 32, 125, 32, 125, 32, 125 };

        /// <summary>
        /// Decodes a fresh copy of Body as UTF-8 and returns the query text.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);

        /// <summary>
        /// Initialized once when the type is first used and exposed without a setter, so every
        /// caller shares this document.
        /// </summary>
        public static GetMetafieldDefinitionsQueryDocument Instance { get; } = new GetMetafieldDefinitionsQueryDocument();
    }
}
