/*
 * Holds the text of the inventory-quantities GraphQL mutation as UTF-8 bytes, together with a hash
 * and the operation kind, as one shared IDocument. SetInventoryQuantitiesMutation reads both
 * Instance and Instance.Hash.Value when it builds each OperationRequest.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using StrawberryShake;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetInventoryQuantitiesMutationDocument
        : IDocument
    {
        /// <summary>
        /// The hash value, labelled md5Hash, becomes the OperationRequest id in
        /// SetInventoryQuantitiesMutation. It is stored as a literal and is not recomputed from
        /// Body.
        /// </summary>
        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "76c8531b55acaeadeec81ef334878552");

        /// <summary>
        /// Private, so no second copy can be created and callers go through Instance.
        /// </summary>
        private SetInventoryQuantitiesMutationDocument()
        {
        }

        /// <summary>
        /// Marks the operation as a mutation rather than a query or subscription.
        /// </summary>
        public OperationKind Kind => OperationKind.Mutation;

        /// <summary>
        /// The operation text encoded as UTF-8 bytes, exposed as a read-only span so callers cannot
        /// modify it.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]{
            109, 117, 116, 97, 116, 105, 111, 110, 32, 83, 101, 116, 73, 110, 118, 101, 
            110, 116, 111, 114, 121, 81, 117, 97, 110, 116, 105, 116, 105, 101, 115, 40, 
            36, 105, 110, 112, 117, 116, 58, 32, 73, 110, 118, 101, 110, 116, 111, 114, 
            121, 83, 101, 116, 81, 117, 97, 110, 116, 105, 116, 105, 101, 115, 73, 110, 
            112, 117, 116, 33, 44, 32, 36, 105, 100, 101, 109, 112, 111, 116, 101, 110, 
            99, 121, 75, 101, 121, 58, 32, 83, 116, 114, 105, 110, 103, 33, 41, 32, 
            123, 32, 105, 110, 118, 101, 110, 116, 111, 114, 121, 83, 101, 116, 81, 117, 
            97, 110, 116, 105, 116, 105, 101, 115, 40, 105, 110, 112, 117, 116, 58, 32, 
            36, 105, 110, 112, 117, 116, 41, 32, 64, 105, 100, 101, 109, 112, 111, 116, 
            101, 110, 116, 40, 107, 101, 121, 58, 32, 36, 105, 100, 101, 109, 112, 111, 
            116, 101, 110, 99, 121, 75, 101, 121, 41, 32, 123, 32, 95, 95, 116, 121, 
            112, 101, 110, 97, 109, 101, 32, 105, 110, 118, 101, 110, 116, 111, 114, 121, 
            65, 100, 106, 117, 115, 116, 109, 101, 110, 116, 71, 114, 111, 117, 112, 32, 
            123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 99, 114, 101, 
            97, 116, 101, 100, 65, 116, 32, 114, 101, 97, 115, 111, 110, 32, 114, 101, 
            102, 101, 114, 101, 110, 99, 101, 68, 111, 99, 117, 109, 101, 110, 116, 85, 
            114, 105, 32, 99, 104, 97, 110, 103, 101, 115, 32, 123, 32, 95, 95, 116, 
            121, 112, 101, 110, 97, 109, 101, 32, 110, 97, 109, 101, 32, 100, 101, 108, 
            116, 97, 32, 125, 32, 125, 32, 117, 115, 101, 114, 69, 114, 114, 111, 114, 
            115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 102, 
            105, 101, 108, 100, 32, 109, 101, 115, 115, 97, 103, 101, 32, 125, 32, 125, 
            32, 125};

        /// <summary>
        /// Decodes Body with UTF-8 to give the operation text in readable form.
        /// </summary>
        public override string ToString() => Encoding.UTF8.GetString(Body);

        /// <summary>
        /// Created once when the type initializes and shared by every mutation instance and
        /// request.
        /// </summary>
        public static SetInventoryQuantitiesMutationDocument Instance { get; } =
            new SetInventoryQuantitiesMutationDocument();
    }
}
