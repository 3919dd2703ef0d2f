/*
 * Models a file-update result as immutable objects with value equality. An outer result holds one
 * required payload, and the payload holds an optional list of files and a required list of user
 * errors. Each file is one of five classes with the same id and optional alt text. Each user error
 * carries an optional code, a list of field strings and a message. Equals(object) rejects null and
 * other runtime types, then calls the typed Equals, which compares properties and passes lists to
 * ComparisonHelper.SequenceEqual. Each GetHashCode starts at 5 and XORs in 397 times the hash of
 * every non-null property or list element.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Unlike the nullable wrappers in the other result classes, FileUpdate is declared
    /// non-nullable here, and its members are called without null checks.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateFilesResult
        : IEquatable<UpdateFilesResult>, IUpdateFilesResult
    {
        /// <summary>
        /// fileUpdate must be non-null: the typed Equals and GetHashCode call its methods directly,
        /// so a null here would throw NullReferenceException as soon as either one runs.
        /// </summary>
        public UpdateFilesResult(
            IUpdateFiles_FileUpdate fileUpdate)
        {
            FileUpdate = fileUpdate;
        }

        public IUpdateFiles_FileUpdate FileUpdate { get; }

        /// <summary>
        /// The typed overload repeats the null, reference and type checks because callers can reach
        /// it directly through IEquatable.
        /// </summary>
        public virtual bool Equals(UpdateFilesResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Requiring the exact same runtime type stops an instance of a derived class from
            // comparing equal to a base instance.
            if (other.GetType() != GetType())
            {
                return false;
            }

            return FileUpdate.Equals(other.FileUpdate);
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

            return Equals((UpdateFilesResult)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // There is no null guard here: the result is 5 ^ (397 * FileUpdate.GetHashCode()),
                // which is 392 for a payload hash of 1.
                hash ^= 397 * FileUpdate.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// Holds the payload: Files is nullable and may be absent, while UserErrors is declared
    /// non-nullable and is iterated without a check in GetHashCode.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateFiles_FileUpdate_FileUpdatePayload
        : IEquatable<UpdateFiles_FileUpdate_FileUpdatePayload>, IUpdateFiles_FileUpdate
    {
        public UpdateFiles_FileUpdate_FileUpdatePayload(
            IReadOnlyList<IUpdateFiles_FileUpdate_Files>? files,
            IReadOnlyList<IUpdateFiles_FileUpdate_UserErrors> userErrors)
        {
            Files = files;
            UserErrors = userErrors;
        }

        public IReadOnlyList<IUpdateFiles_FileUpdate_Files>? Files { get; }

        public IReadOnlyList<IUpdateFiles_FileUpdate_UserErrors> UserErrors { get; }

        /// <summary>
        /// The checks are repeated here so the method gives a correct answer when it is called
        /// directly with a payload-typed argument.
        /// </summary>
        public virtual bool Equals(UpdateFiles_FileUpdate_FileUpdatePayload? other)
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

            // The lists go to ComparisonHelper.SequenceEqual rather than to Equals, which on list
            // instances would only test reference identity; Files and UserErrors must both match.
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

            return Equals((UpdateFiles_FileUpdate_FileUpdatePayload)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Seed 5 is the hash of a payload with no files and no user errors.
                var hash = 5;

                // A null Files list adds nothing, so it hashes the same as an empty list, and the
                // hash depends only on the elements, never on the list object.
                if (Files is not null)
                {
                    foreach (var item in Files)
                    {
                        // XOR makes the list hash independent of element order: items with hashes
                        // 1 and 2 give 5 ^ 397 ^ 794 = 658 in either order, and Equals still
                        // decides equality.
                        hash ^= 397 * item.GetHashCode();
                    }
                }

                // UserErrors has no null guard, so this loop requires a non-null list.
                foreach (var item in UserErrors)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// ExternalVideo and the four file classes after it have the same Id and Alt pair and the same
    /// equality code. Equals demands the exact runtime type, so an ExternalVideo never equals, say,
    /// a Video with identical Id and Alt, even though both produce the same hash.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateFiles_FileUpdate_Files_ExternalVideo
        : IEquatable<UpdateFiles_FileUpdate_Files_ExternalVideo>, IUpdateFiles_FileUpdate_Files
    {
        /// <summary>
        /// id is required and is used without null checks in Equals and GetHashCode; alt may be
        /// null.
        /// </summary>
        public UpdateFiles_FileUpdate_Files_ExternalVideo(
            string id,
            string? alt)
        {
            Id = id;
            Alt = alt;
        }

        public string Id { get; }

        public string? Alt { get; }

        public virtual bool Equals(UpdateFiles_FileUpdate_Files_ExternalVideo? other)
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

            // Id uses ordinal, case-sensitive string equality. Alt matches when both sides are
            // null or both hold equal strings, and a null on only one side makes the objects
            // unequal.
            return Id.Equals(other.Id) &&
                (Alt is null && other.Alt is null ||
                Alt is not null && Alt.Equals(other.Alt));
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

            return Equals((UpdateFiles_FileUpdate_Files_ExternalVideo)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // unchecked lets 397 * hash wrap instead of throwing: a string hash of 10,000,000
                // gives 3,970,000,000, which wraps to -324,967,296 before the XOR.
                hash ^= 397 * Id.GetHashCode();

                if (Alt is not null)
                {
                    hash ^= 397 * Alt.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Same shape as ExternalVideo; only the runtime type sets it apart in Equals.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateFiles_FileUpdate_Files_GenericFile
        : IEquatable<UpdateFiles_FileUpdate_Files_GenericFile>, IUpdateFiles_FileUpdate_Files
    {
        public UpdateFiles_FileUpdate_Files_GenericFile(
            string id,
            string? alt)
        {
            Id = id;
            Alt = alt;
        }

        public string Id { get; }

        public string? Alt { get; }

        public virtual bool Equals(UpdateFiles_FileUpdate_Files_GenericFile? other)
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

            return Id.Equals(other.Id) &&
                (Alt is null && other.Alt is null ||
                Alt is not null && Alt.Equals(other.Alt));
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

            return Equals((UpdateFiles_FileUpdate_Files_GenericFile)obj);
        }

        /// <summary>
        /// Id adds 397 * Id.GetHashCode() every time, while Alt adds a term only when present, so a
        /// null Alt leaves the hash as if there were no Alt term.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * Id.GetHashCode();

                if (Alt is not null)
                {
                    hash ^= 397 * Alt.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Same Id and Alt shape as the other file classes; a MediaImage compares equal only to another
    /// MediaImage.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateFiles_FileUpdate_Files_MediaImage
        : IEquatable<UpdateFiles_FileUpdate_Files_MediaImage>, IUpdateFiles_FileUpdate_Files
    {
        public UpdateFiles_FileUpdate_Files_MediaImage(
            string id,
            string? alt)
        {
            Id = id;
            Alt = alt;
        }

        public string Id { get; }

        public string? Alt { get; }

        public virtual bool Equals(UpdateFiles_FileUpdate_Files_MediaImage? other)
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

            return Id.Equals(other.Id) &&
                (Alt is null && other.Alt is null ||
                Alt is not null && Alt.Equals(other.Alt));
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

            return Equals((UpdateFiles_FileUpdate_Files_MediaImage)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * Id.GetHashCode();

                if (Alt is not null)
                {
                    hash ^= 397 * Alt.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Same shape as the other file classes; its Equals accepts only another Model3d.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateFiles_FileUpdate_Files_Model3d
        : IEquatable<UpdateFiles_FileUpdate_Files_Model3d>, IUpdateFiles_FileUpdate_Files
    {
        public UpdateFiles_FileUpdate_Files_Model3d(
            string id,
            string? alt)
        {
            Id = id;
            Alt = alt;
        }

        public string Id { get; }

        public string? Alt { get; }

        public virtual bool Equals(UpdateFiles_FileUpdate_Files_Model3d? other)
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

            return Id.Equals(other.Id) &&
                (Alt is null && other.Alt is null ||
                Alt is not null && Alt.Equals(other.Alt));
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

            return Equals((UpdateFiles_FileUpdate_Files_Model3d)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * Id.GetHashCode();

                if (Alt is not null)
                {
                    hash ^= 397 * Alt.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Last of the five file classes, with identical members; it is set apart from the rest only by
    /// its runtime type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateFiles_FileUpdate_Files_Video
        : IEquatable<UpdateFiles_FileUpdate_Files_Video>, IUpdateFiles_FileUpdate_Files
    {
        public UpdateFiles_FileUpdate_Files_Video(
            string id,
            string? alt)
        {
            Id = id;
            Alt = alt;
        }

        public string Id { get; }

        public string? Alt { get; }

        public virtual bool Equals(UpdateFiles_FileUpdate_Files_Video? other)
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

            return Id.Equals(other.Id) &&
                (Alt is null && other.Alt is null ||
                Alt is not null && Alt.Equals(other.Alt));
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

            return Equals((UpdateFiles_FileUpdate_Files_Video)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * Id.GetHashCode();

                if (Alt is not null)
                {
                    hash ^= 397 * Alt.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// One user error, holding an optional enum Code, a list of strings in Field and a required
    /// Message.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateFiles_FileUpdate_UserErrors_FilesUserError
        : IEquatable<UpdateFiles_FileUpdate_UserErrors_FilesUserError>, IUpdateFiles_FileUpdate_UserErrors
    {
        /// <summary>
        /// field and message are used without null checks in Equals and GetHashCode, so both must
        /// be non-null; code may be null.
        /// </summary>
        public UpdateFiles_FileUpdate_UserErrors_FilesUserError(
            global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode? code,
            IReadOnlyList<string> field,
            string message)
        {
            Code = code;
            Field = field;
            Message = message;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode? Code { get; }

        public IReadOnlyList<string> Field { get; }

        public string Message { get; }

        public virtual bool Equals(UpdateFiles_FileUpdate_UserErrors_FilesUserError? other)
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

            // Code is a nullable enum, and Nullable<T>.Equals treats two nulls as equal and a null
            // against a value as unequal. Field goes through ComparisonHelper.SequenceEqual, and
            // Message uses ordinal string equality.
            return Code.Equals(other.Code) &&
                ComparisonHelper.SequenceEqual(Field, other.Field) &&
                Message.Equals(other.Message);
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

            return Equals((UpdateFiles_FileUpdate_UserErrors_FilesUserError)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // A null Code leaves the hash unchanged, so an error with no code hashes as if the
                // code term were absent.
                if (Code is not null)
                {
                    hash ^= 397 * Code.GetHashCode();
                }

                // Every field string is XORed in with the same multiplier, so the order of the
                // field list does not change its contribution.
                foreach (var item in Field)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                // Message is required, so its term is mixed in last with no null check.
                hash ^= 397 * Message.GetHashCode();

                return hash;
            }
        }
    }
}
