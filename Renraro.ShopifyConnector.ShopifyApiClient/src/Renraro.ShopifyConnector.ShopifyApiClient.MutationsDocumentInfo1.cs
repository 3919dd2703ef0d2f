/*
 * Wraps the metafields mutation text as UTF-8 bytes with a fixed hash and the mutation kind,
 * exposed through a single shared Instance. SetMetafieldsMutation binds every request to this
 * instance and uses its hash value as the request id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using StrawberryShake;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafieldsMutationDocument
        : IDocument
    {
        /// <summary>
        /// Stored as a literal rather than computed from Body, so editing Body alone leaves the
        /// hash unchanged.
        /// </summary>
        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "4f8f54b22c5a8a87a833829651ad8bec");

        /// <summary>
        /// Private, to keep Instance the only object of this type.
        /// </summary>
        private SetMetafieldsMutationDocument()
        {
        }

        /// <summary>
        /// Tells StrawberryShake that this document is a mutation.
        /// </summary>
        public OperationKind Kind => OperationKind.Mutation;

        /// <summary>
        /// The operation text as UTF-8 bytes, returned as a ReadOnlySpan so callers can read it but
        /// cannot change it.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]{
            109, 117, 116, 97, 116, 105, 111, 110, 32, 83, 101, 116, 77, 101, 116, 97, 
            102, 105, 101, 108, 100, 115, 40, 36, 109, 101, 116, 97, 102, 105, 101, 108, 
            100, 115, 58, 32, 91, 77, 101, 116, 97, 102, 105, 101, 108, 100, 115, 83, 
            101, 116, 73, 110, 112, 117, 116, 33, 93, 33, 41, 32, 123, 32, 109, 101, 
            116, 97, 102, 105, 101, 108, 100, 115, 83, 101, 116, 40, 109, 101, 116, 97, 
            102, 105, 101, 108, 100, 115, 58, 32, 36, 109, 101, 116, 97, 102, 105, 101, 
            108, 100, 115, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 
            101, 32, 109, 101, 116, 97, 102, 105, 101, 108, 100, 115, 32, 123, 32, 95, 
            95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 105, 100, 32, 118, 97, 108, 
            117, 101, 32, 110, 97, 109, 101, 115, 112, 97, 99, 101, 32, 107, 101, 121, 
            32, 111, 119, 110, 101, 114, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 
            97, 109, 101, 32, 46, 46, 46, 32, 77, 101, 116, 97, 102, 105, 101, 108, 
            100, 79, 119, 110, 101, 114, 73, 100, 32, 125, 32, 125, 32, 117, 115, 101, 
            114, 69, 114, 114, 111, 114, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 
            110, 97, 109, 101, 32, 102, 105, 101, 108, 100, 32, 109, 101, 115, 115, 97, 
            103, 101, 32, 125, 32, 125, 32, 125, 32, 102, 114, 97, 103, 109, 101, 110, 
            116, 32, 77, 101, 116, 97, 102, 105, 101, 108, 100, 79, 119, 110, 101, 114, 
            73, 100, 32, 111, 110, 32, 78, 111, 100, 101, 32, 123, 32, 105, 100, 32, 
            125};

        /// <summary>
        /// Turns Body back into a string by UTF-8 decoding.
        /// </summary>
        public override string ToString() => Encoding.UTF8.GetString(Body);

        /// <summary>
        /// Single instance, created during type initialization and referenced by
        /// SetMetafieldsMutation.CreateRequest.
        /// </summary>
        public static SetMetafieldsMutationDocument Instance { get; } =
            new SetMetafieldsMutationDocument();
    }
}
