/*
 * Holds the UpdateProduct operation document as one shared instance, made of a mutation kind, an
 * md5 document hash and the body as UTF-8 bytes. UpdateProductMutation reads Instance and uses
 * Hash.Value as each request id.
 */
using System;
using System.Text;
using System.Buffers;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateProductMutationDocument
        : IDocument
    {
        /// <summary>
        /// Labeled md5Hash and stored as a constant, so it is not recomputed from Body.
        /// </summary>
        public DocumentHash Hash { get; } =
            new DocumentHash("md5Hash", "008dd262c2c406d0938a8ec920f11343");
        public OperationKind Kind => OperationKind.Mutation;
        /// <summary>
        /// The property is expression-bodied, so it allocates a new byte array on every read and
        /// callers cannot alter the stored document.
        /// </summary>
        public ReadOnlySpan<byte> Body => new byte[]
        {
            109,117,116,97,116,105,111,110,32,85,112,100,97,116,101,80,114,111,100,117,
            99,116,40,36,105,110,112,117,116,58,32,80,114,111,100,117,99,116,73,110,
            112,117,116,33,41,32,123,32,112,114,111,100,117,99,116,85,112,100,97,116,
            101,40,105,110,112,117,116,58,32,36,105,110,112,117,116,41,32,123,32,95,
            95,116,121,112,101,110,97,109,101,32,112,114,111,100,117,99,116,32,123,32,
            95,95,116,121,112,101,110,97,109,101,32,105,100,32,100,101,115,99,114,105,
            112,116,105,111,110,72,116,109,108,32,104,97,110,100,108,101,32,112,114,111,
            100,117,99,116,84,121,112,101,32,116,105,116,108,101,32,115,101,111,32,123,
            32,95,95,116,121,112,101,110,97,109,101,32,116,105,116,108,101,32,100,101,
            115,99,114,105,112,116,105,111,110,32,125,32,117,112,100,97,116,101,100,65,
            116,32,125,32,117,115,101,114,69,114,114,111,114,115,32,123,32,95,95,116,
            121,112,101,110,97,109,101,32,102,105,101,108,100,32,109,101,115,115,97,103,
            101,32,125,32,125,32,125
        };

        /// <summary>
        /// Created once, and with the constructor private, this is the only instance.
        /// </summary>
        public static UpdateProductMutationDocument Instance { get; } = new UpdateProductMutationDocument();
        
        private UpdateProductMutationDocument()
        {
        }
        
        public override string ToString()
        {
            // Decodes Body as UTF-8 to give the document text.
            return Encoding.UTF8.GetString(Body);
        }
    }
    
}
