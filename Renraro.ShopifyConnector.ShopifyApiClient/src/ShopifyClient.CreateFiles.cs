/*
 * Holds the file-create mutation result as an immutable value, pairing the created files with any
 * user errors. Equality compares both lists as sequences after the null, reference and exact-type
 * checks. The hash folds in every item of each list, so equal payloads hash alike.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// fileCreate
    /// 
    /// Creates a file for the Files API.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CreateFiles_FileCreate_FileCreatePayload
        : IEquatable<CreateFiles_FileCreate_FileCreatePayload>, ICreateFiles_FileCreate_FileCreatePayload,ICreateFiles_FileCreate
    {
        /// <summary>
        /// Both lists are stored as given. GetHashCode tolerates null for either list, and Equals
        /// passes both to ComparisonHelper.
        /// </summary>
        public CreateFiles_FileCreate_FileCreatePayload(IReadOnlyList<ICreateFiles_FileCreate_Files> files, IReadOnlyList<ICreateFiles_FileCreate_UserErrors> userErrors)
        {
            Files = files;
            UserErrors = userErrors;
        }

        /// <summary>
        /// The list of files that were created.
        /// </summary>
        public IReadOnlyList<ICreateFiles_FileCreate_Files> Files { get; }

        /// <summary>
        /// The list of errors that occurred from executing the mutation.
        /// </summary>
        public IReadOnlyList<ICreateFiles_FileCreate_UserErrors> UserErrors { get; }

        public virtual bool Equals(CreateFiles_FileCreate_FileCreatePayload? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Both lists must match, so a payload with the same files but different errors is not
            // equal.
            return ComparisonHelper.SequenceEqual(Files, other.Files) &&
                ComparisonHelper.SequenceEqual(UserErrors, other.UserErrors);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((CreateFiles_FileCreate_FileCreatePayload)obj);
        }

        public override int GetHashCode()
        {
            // Each item's hash times 397 is XORed into the seed 5, files first and then errors.
            // Because XOR ignores order, the result depends on which items are present rather than
            // where they sit, and equal payloads still get equal hashes.
            var hashCode = 5;
            if (Files is not null)
            {
                foreach (var item_0 in Files)
                {
                    hashCode ^= 397 * item_0.GetHashCode();
                }
            }
            if (UserErrors is not null)
            {
                foreach (var item_1 in UserErrors)
                {
                    hashCode ^= 397 * item_1.GetHashCode();
                }
            }
            return hashCode;
        }
    }
}
