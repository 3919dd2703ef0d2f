/*
 * Defines immutable models for a file-creation response. CreateFilesResult wraps one
 * ICreateFiles_FileCreate payload. Five classes each stand for one concrete kind of created file
 * behind ICreateFiles_FileCreate_Files, and CreateFiles_FileCreate_UserErrors_FilesUserError
 * reports an error with an optional code, an optional field path and a required message. Every
 * class follows the same equality pattern: the object overload filters out null, the same instance
 * and differing runtime types, then calls the typed Equals to compare fields. GetHashCode starts
 * at 5 and XORs in 397 times each field hash, skipping null fields, so equal instances hash the
 * same.
 */
using System;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateFilesResult
        : IEquatable<CreateFilesResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFilesResult
    {
        /// <summary>
        /// The payload must be non-null. The constructor does not check it, but Equals and
        /// GetHashCode both dereference FileCreate.
        /// </summary>
        public CreateFilesResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFiles_FileCreate fileCreate
            )
        {
            FileCreate = fileCreate;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFiles_FileCreate FileCreate { get; }
        public virtual bool Equals(CreateFilesResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Requiring the exact runtime type means a derived class can never compare equal to
            // this one, even with an identical payload.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // The result is only as value-based as the payload implementation's own Equals.
            return
                FileCreate.Equals(other.FileCreate)
                ;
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

            return Equals((CreateFilesResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // With one field the hash is 5 ^ (397 * FileCreate.GetHashCode()). A payload hash
                // of 0 therefore yields 5, not 0.
                hash ^= 397 * FileCreate.GetHashCode();

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateFiles_FileCreate_FileCreatePayload
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFiles_FileCreate
    {
    }

    /// <summary>
    /// Id is the only field kept, so two instances of this kind are equal exactly when their Ids
    /// match.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateFiles_FileCreate_Files_ExternalVideo
        : IEquatable<CreateFiles_FileCreate_Files_ExternalVideo>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFiles_FileCreate_Files
    {
        public CreateFiles_FileCreate_Files_ExternalVideo(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }
        public virtual bool Equals(CreateFiles_FileCreate_Files_ExternalVideo? other)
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

            // string.Equals is ordinal and case-sensitive, so Ids "a" and "A" are unequal. A null
            // Id would throw here, because the constructor accepts it unchecked.
            return
                Id.Equals(other.Id)
                ;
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

            return Equals((CreateFiles_FileCreate_Files_ExternalVideo)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// This is the only file kind in this file that also carries a Url, which may be null, and
    /// implements ICreateFiles_FileCreate_Files_GenericFile. Both Id and Url take part in equality
    /// and hashing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateFiles_FileCreate_Files_GenericFile
        : IEquatable<CreateFiles_FileCreate_Files_GenericFile>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFiles_FileCreate_Files_GenericFile
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFiles_FileCreate_Files
    {
        public CreateFiles_FileCreate_Files_GenericFile(
            string id
            , global::System.Uri? url
            )
        {
            Id = id;
            Url = url;
        }

        public string Id { get; }
        public global::System.Uri? Url { get; }
        public virtual bool Equals(CreateFiles_FileCreate_Files_GenericFile? other)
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

            // Id must match first. Two null Urls then match, a null and a non-null Url never do,
            // and two non-null Urls go through System.Uri.Equals rather than a plain string
            // comparison.
            return
                Id.Equals(other.Id) &&
                ((Url is null && other.Url is null) || Url != null && Url.Equals(other.Url))
                ;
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

            return Equals((CreateFiles_FileCreate_Files_GenericFile)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * Id.GetHashCode();

                // A null Url is skipped. A GenericFile with no Url therefore hashes like a
                // MediaImage with the same Id; Equals still separates them by runtime type.
                if (Url != null)
                {
                    hash ^= 397 * Url.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// This class has the same shape as the ExternalVideo, Model3d and Video classes: one Id and
    /// nothing else. Only the runtime type tells them apart, and the GetType checks in Equals
    /// enforce that.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateFiles_FileCreate_Files_MediaImage
        : IEquatable<CreateFiles_FileCreate_Files_MediaImage>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFiles_FileCreate_Files
    {
        public CreateFiles_FileCreate_Files_MediaImage(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }
        public virtual bool Equals(CreateFiles_FileCreate_Files_MediaImage? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Because of this check, a MediaImage and a Video that hold the same Id compare
            // unequal.
            if (other.GetType() != GetType())
            {
                return false;
            }

            return
                Id.Equals(other.Id)
                ;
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

            return Equals((CreateFiles_FileCreate_Files_MediaImage)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // The hash formula matches the other single-Id file kinds, so instances of
                // different kinds with equal Ids share a hash. Equals, not the hash, keeps them
                // distinct.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// This class holds only an Id. Its equality and hash follow the same single-field rules as the
    /// other file kinds.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateFiles_FileCreate_Files_Model3d
        : IEquatable<CreateFiles_FileCreate_Files_Model3d>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFiles_FileCreate_Files
    {
        public CreateFiles_FileCreate_Files_Model3d(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }
        public virtual bool Equals(CreateFiles_FileCreate_Files_Model3d? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Two instances compare equal only when both are exactly this class; a Model3d never
            // equals a MediaImage with the same Id.
            if (other.GetType() != GetType())
            {
                return false;
            }

            return
                Id.Equals(other.Id)
                ;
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

            return Equals((CreateFiles_FileCreate_Files_Model3d)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// This class holds only an Id. It differs from the other file kinds by runtime type alone.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateFiles_FileCreate_Files_Video
        : IEquatable<CreateFiles_FileCreate_Files_Video>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFiles_FileCreate_Files
    {
        public CreateFiles_FileCreate_Files_Video(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }
        public virtual bool Equals(CreateFiles_FileCreate_Files_Video? other)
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

            // Ids are compared ordinally, and a null Id on this side would throw
            // NullReferenceException.
            return
                Id.Equals(other.Id)
                ;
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

            return Equals((CreateFiles_FileCreate_Files_Video)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// Code and Field may be null. Message is required, and Equals and GetHashCode call into it
    /// without a null check, so it must be non-null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateFiles_FileCreate_UserErrors_FilesUserError
        : IEquatable<CreateFiles_FileCreate_UserErrors_FilesUserError>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFiles_FileCreate_UserErrors
    {
        public CreateFiles_FileCreate_UserErrors_FilesUserError(
            global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode? code
            , global::System.Collections.Generic.IReadOnlyList<string>? field
            , string message
            )
        {
            Code = code;
            Field = field;
            Message = message;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCode? Code { get; }
        public global::System.Collections.Generic.IReadOnlyList<string>? Field { get; }
        public string Message { get; }
        public virtual bool Equals(CreateFiles_FileCreate_UserErrors_FilesUserError? other)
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

            // Code is a nullable enum. Nullable<T>.Equals treats two missing values as equal, so
            // it needs no separate null branch. Field, which may be null on either side, goes to
            // the shared ComparisonHelper.
            return
                Code.Equals(other.Code) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Field, other.Field) &&
                Message.Equals(other.Message)
                ;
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

            return Equals((CreateFiles_FileCreate_UserErrors_FilesUserError)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // The guard means a missing code leaves the hash untouched.
                if (Code != null)
                {
                    hash ^= 397 * Code.GetHashCode();
                }

                if (Field != null)
                {
                    // Each path segment is XORed in, so segment order does not change the hash,
                    // and a repeated segment cancels out. Field ["a","a"] hashes like a null
                    // Field, while Equals still distinguishes them.
                    foreach (var item in Field)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }

                // Message is hashed without a guard, which matches its non-nullable declaration.
                hash ^= 397 * Message.GetHashCode();

                return hash;
            }
        }
    }
}
