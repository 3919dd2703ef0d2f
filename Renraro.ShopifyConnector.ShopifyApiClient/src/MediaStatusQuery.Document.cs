/*
 * Holds a single shared query document. It has a fixed MD5 `DocumentHash`, its kind is marked as a
 * query, and its text is stored as UTF-8 bytes, which `ToString` decodes back into a string. The
 * private constructor and the static `Instance` mean every caller uses the same object.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class MediaStatusQueryDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// A request factory reads `Hash.Value` as its operation id, so the digest must stay paired
        /// with this exact body.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash(
            "md5Hash",
            "87e02d288c7913619396a2c304debd3e");

        /// <summary>
        /// Private, so `Instance` is the only way to get the document.
        /// </summary>
        private MediaStatusQueryDocument()
        {
        }

        public global::StrawberryShake.OperationKind Kind { get; } = global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// Each access allocates a new array and wraps it as a span, so callers cannot change the
        /// stored text.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[] { 113, 117, 101, 114, 121, 32, 77, 101, 100, 105, 97, 83, 116, 97, 116, 117, 115, 40, 36, 112, 114, 111, 100, 117, 99, 116, 73, 100, 58, 32, 73, 68, 33, 41, 32, 123, 32, 112, 114, 111, 100, 117, 99, 116, 40, 105, 100, 58, 32, 36, 112, 114, 111, 100, 117, 99, 116, 73, 100, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 116, 105, 116, 108, 101, 32, 100, 101, 115, 99, 114, 105, 112, 116, 105, 111, 110, 32, 111, 110, 108, 105, 110, 101, 83, 116, 111, 114, 101, 85, 114, 108, 32, 99, 97, 116, 101, 103, 111, 114, 121, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 105, 100, 32, 102, 117, 108, 108, 78, 97, 109, 101, 32, 125, 32, 109, 101, 100, 105, 97, 40, 102, 105, 114, 115, 116, 58, 32, 50, 53, 48, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 101, 100, 103, 101, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 110, 111, 100, 101, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 105, 100, 32, 115, 116, 97, 116, 117, 115, 32, 109, 101, 100, 105, 97, 69, 114, 114, 111, 114, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 99, 111, 100, 101, 32, 100, 101, 116, 97, 105, 108, 115, 32, 109, 101, 115, 115, 97, 103, 101, 32, 125, 32, 125, 32, 125, 32, 125, 32, 125, 32, 125 };

        /// <summary>
        /// Decodes a new copy of `Body` on every call.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);

        public static MediaStatusQueryDocument Instance { get; } = new MediaStatusQueryDocument();
    }
}
