/*
 * Holds the fixed GraphQL operation text for the staged-uploads mutation as a UTF-8 byte body,
 * along with a stored hash, and exposes one shared instance. StagedUploadsCreateMutation reads
 * Instance to build each OperationRequest. It passes Hash.Value as the request id and the instance
 * itself as the document.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class StagedUploadsCreateMutationDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// The first argument names the hash algorithm and the second is the stored digest string.
        /// StagedUploadsCreateMutation passes Value as the OperationRequest id.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash(
            "md5Hash",
            "44983fa3a41862f752813f9a44be267d");

        /// <summary>
        /// Private, so Instance is the only object of this type.
        /// </summary>
        private StagedUploadsCreateMutationDocument()
        {
        }

        public global::StrawberryShake.OperationKind Kind { get; } = global::StrawberryShake.OperationKind.Mutation;

        /// <summary>
        /// Each read allocates a new array and wraps it in a span, so every caller gets a fresh
        /// copy of the UTF-8 operation text.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[] { 109, 117, 116, 97, 116, 105, 111, 110, 32, 83, 116, 97, 103, 101, 100, 85, 112, 108, 111, 97, 100, 115, 67, 114, 101, 97, 116, 101, 40, 36, 105, 110, 112, 117, 116, 58, 32, 91, 83, 116, 97, 103, 101, 100, 85, 112, 108, 111, 97, 100, 73, 110, 112, 117, 116, 33, 93, 33, 41, 32, 123, 32, 115, 116, 97, 103, 101, 100, 85, 112, 108, 111, 97, 100, 115, 67, 114, 101, 97, 116, 101, 40, 105, 110, 112, 117, 116, 58, 32, 36, 105, 110, 112, 117, 116, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 115, 116, 97, 103, 101, 100, 84, 97, 114, 103, 101, 116, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 117, 114, 108, 32, 114, 101, 115, 111, 117, 114, 99, 101, 85, 114, 108, 32, 112, 97, 114, 97, 109, 101, 116, 101, 114, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 110, 97, 109, 101, 32, 118, 97, 108, 117, 101, 32, 125, 32, 125, 32, 117, 115, 101, 114, 69, 114, 114, 111, 114, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 102, 105, 101, 108, 100, 32, 109, 101, 115, 115, 97, 103, 101, 32, 125, 32, 125, 32, 125 };

        /// <summary>
        /// Decodes Body as UTF-8 to give the operation text as a string.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);

        public static StagedUploadsCreateMutationDocument Instance { get; } = new StagedUploadsCreateMutationDocument();
    }
}
