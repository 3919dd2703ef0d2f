/*
 * Provides the translations-register mutation as a shared IDocument made of UTF-8 operation bytes,
 * a literal hash and the mutation kind. TranslationsRegisterMutation uses Instance as the request
 * document and Instance.Hash.Value as its id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using StrawberryShake;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class TranslationsRegisterMutationDocument
        : IDocument
    {
        /// <summary>
        /// A fixed literal; nothing here recomputes it from Body.
        /// </summary>
        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "5eba6b1871d7bd5f3287cdea923b08b8");

        /// <summary>
        /// Private, so Instance stays the only object.
        /// </summary>
        private TranslationsRegisterMutationDocument()
        {
        }

        /// <summary>
        /// Identifies the document as a mutation operation.
        /// </summary>
        public OperationKind Kind => OperationKind.Mutation;

        /// <summary>
        /// UTF-8 bytes of the operation text, handed out as a read-only span.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]{
            109, 117, 116, 97, 116, 105, 111, 110, 32, 84, 114, 97, 110, 115, 108, 97, 
            116, 105, 111, 110, 115, 82, 101, 103, 105, 115, 116, 101, 114, 40, 36, 114, 
            101, 115, 111, 117, 114, 99, 101, 73, 100, 58, 32, 73, 68, 33, 44, 32, 
            36, 116, 114, 97, 110, 115, 108, 97, 116, 105, 111, 110, 115, 58, 32, 91, 
            84, 114, 97, 110, 115, 108, 97, 116, 105, 111, 110, 73, 110, 112, 117, 116, 
            33, 93, 33, 41, 32, 123, 32, 116, 114, 97, 110, 115, 108, 97, 116, 105, 
            111, 110, 115, 82, 101, 103, 105, 115, 116, 101, 114, 40, 114, 101, 115, 111, 
            117, 114, 99, 101, 73, 100, 58, 32, 36, 114, 101, 115, 111, 117, 114, 99, 
            101, 73, 100, 44, 32, 116, 114, 97, 110, 115, 108, 97, 116, 105, 111, 110, 
            115, 58, 32, 36, 116, 114, 97, 110, 115, 108, 97, 116, 105, 111, 110, 115, 
            41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 117, 
            115, 101, 114, 69, 114, 114, 111, 114, 115, 32, 123, 32, 95, 95, 116, 121, 
            112, 101, 110, 97, 109, 101, 32, 109, 101, 115, 115, 97, 103, 101, 32, 102, 
            105, 101, 108, 100, 32, 125, 32, 125, 32, 125};

        /// <summary>
        /// UTF-8 decodes Body into the operation text.
        /// </summary>
        public override string ToString() => Encoding.UTF8.GetString(Body);

        /// <summary>
        /// Created once at type initialization and reused by every TranslationsRegisterMutation
        /// request.
        /// </summary>
        public static TranslationsRegisterMutationDocument Instance { get; } =
            new TranslationsRegisterMutationDocument();
    }
}
