/*
 * Provides the collection-update mutation as an IDocument: the operation text as UTF-8 bytes, a
 * fixed hash string and the mutation kind, all reached through one static Instance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using StrawberryShake;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateCollectionMutationDocument
        : IDocument
    {
        /// <summary>
        /// Kept as a literal with the md5Hash label; nothing here checks Body and this value
        /// against each other.
        /// </summary>
        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "b5854e91f95a2f5b03e8be9a43ad79a0");

        /// <summary>
        /// Private, so the static Instance below is the only object of this type.
        /// </summary>
        private UpdateCollectionMutationDocument()
        {
        }

        /// <summary>
        /// Reports the operation as a mutation.
        /// </summary>
        public OperationKind Kind => OperationKind.Mutation;

        /// <summary>
        /// The operation text in UTF-8, returned as a read-only span so readers cannot alter the
        /// bytes.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]{
            109, 117, 116, 97, 116, 105, 111, 110, 32, 85, 112, 100, 97, 116, 101, 67, 
            111, 108, 108, 101, 99, 116, 105, 111, 110, 40, 36, 105, 110, 112, 117, 116, 
            58, 32, 67, 111, 108, 108, 101, 99, 116, 105, 111, 110, 73, 110, 112, 117, 
            116, 33, 41, 32, 123, 32, 99, 111, 108, 108, 101, 99, 116, 105, 111, 110, 
            85, 112, 100, 97, 116, 101, 40, 105, 110, 112, 117, 116, 58, 32, 36, 105, 
            110, 112, 117, 116, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 
            109, 101, 32, 99, 111, 108, 108, 101, 99, 116, 105, 111, 110, 32, 123, 32, 
            95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 105, 100, 32, 100, 101, 
            115, 99, 114, 105, 112, 116, 105, 111, 110, 72, 116, 109, 108, 32, 104, 97, 
            110, 100, 108, 101, 32, 116, 105, 116, 108, 101, 32, 115, 101, 111, 32, 123, 
            32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 116, 105, 116, 108, 
            101, 32, 100, 101, 115, 99, 114, 105, 112, 116, 105, 111, 110, 32, 125, 32, 
            117, 112, 100, 97, 116, 101, 100, 65, 116, 32, 125, 32, 117, 115, 101, 114, 
            69, 114, 114, 111, 114, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 
            97, 109, 101, 32, 102, 105, 101, 108, 100, 32, 109, 101, 115, 115, 97, 103, 
            101, 32, 125, 32, 125, 32, 125};

        /// <summary>
        /// Decodes Body as UTF-8 to give the operation text as a string.
        /// </summary>
        public override string ToString() => Encoding.UTF8.GetString(Body);

        /// <summary>
        /// Created once during type initialization; every request built from this document shares
        /// it.
        /// </summary>
        public static UpdateCollectionMutationDocument Instance { get; } =
            new UpdateCollectionMutationDocument();
    }
}
