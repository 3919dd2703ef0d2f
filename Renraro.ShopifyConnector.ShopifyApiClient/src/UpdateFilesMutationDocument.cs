/*
 * Provides one shared, immutable description of a mutation operation: its body as bytes, a fixed
 * hash label and value, and its kind. The private constructor leaves the static Instance as the
 * only object; UpdateFilesMutation uses it as the request document and sends its Hash.Value as the
 * request id.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateFilesMutationDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Both parts of the hash are literals; nothing here computes them from Body.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash(
            "md5Hash",
            "8445a2eaa8d3bf6f4e3c571a22882123");

        private UpdateFilesMutationDocument()
        {
        }

        public global::StrawberryShake.OperationKind Kind { get; } = global::StrawberryShake.OperationKind.Mutation;

        /// <summary>
        /// Each read of Body allocates a new array before wrapping it in a span, and ToString
        /// decodes those same bytes as UTF-8.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[] { 109, 117, 116, 97, 116, 105, 111, 110, 32, 85, 112, 100, 97, 116, 101, 70, 105, 108, 101, 115, 40, 36, 102, 105, 108, 101, 115, 58, 32, 91, 70, 105, 108, 101, 85, 112, 100, 97, 116, 101, 73, 110, 112, 117, 116, 33, 93, 33, 41, 32, 123, 32, 102, 105, 108, 101, 85, 112, 100, 97, 116, 101, 40, 102, 105, 108, 101, 115, 58, 32, 36, 102, 105, 108, 101, 115, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 102, 105, 108, 101, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 105, 100, 32, 97, 108, 116, 32, 125, 32, 117, 115, 101, 114, 69, 114, 114, 111, 114, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 99, 111, 100, 101, 32, 102, 105, 101, 108, 100, 32, 109, 101, 115, 115, 97, 103, 101, 32, 125, 32, 125, 32, 125 };

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);

        public static UpdateFilesMutationDocument Instance { get; } = new UpdateFilesMutationDocument();
    }
}
