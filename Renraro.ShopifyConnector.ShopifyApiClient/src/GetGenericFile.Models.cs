/*
 * Holds the result of a file query: a root result carrying a file connection, an edge wrapping one
 * node, and five node classes that implement the shared node interface. Only the generic-file node
 * carries data, an id and an optional URL; the other four node classes have no members, so a
 * caller tells them apart by runtime type alone. Equality follows one pattern throughout: null and
 * type mismatches fail, the same reference succeeds, and any remaining members are compared by
 * value. Hashes start at 5 and XOR in 397 times the hash of each member that is present.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Root of the file query result; equality and hash come from the file connection alone.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetGenericFileResult
        : global::System.IEquatable<GetGenericFileResult>
        , IGetGenericFileResult
    {
        public GetGenericFileResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFile_Files files)
        {
            Files = files;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFile_Files Files { get; }

        public virtual global::System.Boolean Equals(GetGenericFileResult? other)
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

            // Goes to the connection's own Equals, so the comparison is whatever the concrete type
            // behind IGetGenericFile_Files implements.
            return Files.Equals(other.Files);
        }

        /// <summary>
        /// The type check before the cast means a mismatched object returns false rather than
        /// throwing InvalidCastException.
        /// </summary>
        public override global::System.Boolean Equals(global::System.Object? obj)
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

            return Equals((GetGenericFileResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // With no other members, the hash is 5 XOR 397 times the connection's hash,
                // wrapped to 32 bits under unchecked.
                hashCode ^= 397 * Files.GetHashCode();

                return hashCode;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetGenericFile_Files_FileConnection
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFile_Files
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetGenericFile_Files_Edges_Node
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetGenericFile_Files_PageInfo_PageInfo
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFile_Files_PageInfo
    {
    }

    /// <summary>
    /// Edge in the file connection that holds only the node; unlike the collection edge it has no
    /// cursor, so two edges are equal whenever their nodes are.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetGenericFile_Files_Edges_FileEdge
        : global::System.IEquatable<GetGenericFile_Files_Edges_FileEdge>
        , IGetGenericFile_Files_Edges
    {
        public GetGenericFile_Files_Edges_FileEdge(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFile_Files_Edges_Node node)
        {
            Node = node;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFile_Files_Edges_Node Node { get; }

        public virtual global::System.Boolean Equals(GetGenericFile_Files_Edges_FileEdge? other)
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

            // Node is typed as an interface, so this calls the concrete node's Equals; for the
            // member-less node classes below, any two nodes of the same class compare equal.
            return Node.Equals(other.Node);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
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

            return Equals((GetGenericFile_Files_Edges_FileEdge)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * Node.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Member-less node class: an instance carries no values, so its runtime type is all it tells a
    /// caller. All instances are interchangeable under Equals and GetHashCode.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetGenericFile_Files_Edges_Node_ExternalVideo
        : global::System.IEquatable<GetGenericFile_Files_Edges_Node_ExternalVideo>
        , IGetGenericFile_Files_Edges_Node
    {
        /// <summary>
        /// Nothing to set; the type itself is the only information.
        /// </summary>
        public GetGenericFile_Files_Edges_Node_ExternalVideo()
        {
        }

        public virtual global::System.Boolean Equals(GetGenericFile_Files_Edges_Node_ExternalVideo? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The type check is the whole comparison: once it passes, no members are left to
            // compare, so the method returns true.
            if (other.GetType() != GetType())
            {
                return false;
            }

            return true;
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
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

            return Equals((GetGenericFile_Files_Edges_Node_ExternalVideo)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Always 5, the bare seed, the same as the other member-less node classes; in a
                // hash set of mixed nodes they share a bucket and are told apart by the type check
                // in Equals.
                int hashCode = 5;

                return hashCode;
            }
        }
    }

    /// <summary>
    /// The only node class with data: an id and a URL that may be null. It implements both the
    /// shared node interface and IGetGenericFile_Files_Edges_Node_GenericFile, so it can be used
    /// wherever either is expected.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetGenericFile_Files_Edges_Node_GenericFile
        : global::System.IEquatable<GetGenericFile_Files_Edges_Node_GenericFile>
        , IGetGenericFile_Files_Edges_Node_GenericFile
        , IGetGenericFile_Files_Edges_Node
    {
        /// <summary>
        /// url may be null; the equality and hash below handle that case explicitly.
        /// </summary>
        public GetGenericFile_Files_Edges_Node_GenericFile(
            global::System.String id,
            global::System.Uri? url)
        {
            Id = id;
            Url = url;
        }

        public global::System.String Id { get; }

        public global::System.Uri? Url { get; }

        public virtual global::System.Boolean Equals(GetGenericFile_Files_Edges_Node_GenericFile? other)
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

            // Id is compared by ordinal string equality. Url matches when both are null, or when
            // this Url is set and Uri.Equals finds the other equal; a set Url against a null one
            // gives false.
            return Id.Equals(other.Id) &&
                ((Url is null && other.Url is null) || Url != null && Url.Equals(other.Url));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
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

            return Equals((GetGenericFile_Files_Edges_Node_GenericFile)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * Id.GetHashCode();

                // A null Url adds nothing, so a file with no URL hashes to 5 ^ (397 * Id hash).
                // This agrees with Equals, which treats two null URLs as equal.
                if (Url != null)
                {
                    hashCode ^= 397 * Url.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Member-less node, compared and hashed the same way as the external-video class: equality
    /// comes down to the exact type check.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetGenericFile_Files_Edges_Node_MediaImage
        : global::System.IEquatable<GetGenericFile_Files_Edges_Node_MediaImage>
        , IGetGenericFile_Files_Edges_Node
    {
        public GetGenericFile_Files_Edges_Node_MediaImage()
        {
        }

        public virtual global::System.Boolean Equals(GetGenericFile_Files_Edges_Node_MediaImage? other)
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

            // Reaching this line means the runtime types are the same, which is all equality needs
            // for a class with no members.
            return true;
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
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

            return Equals((GetGenericFile_Files_Edges_Node_MediaImage)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // The constant seed, with nothing XORed in.
                int hashCode = 5;

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Another member-less node; any two of its instances are equal and hash to 5.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetGenericFile_Files_Edges_Node_Model3d
        : global::System.IEquatable<GetGenericFile_Files_Edges_Node_Model3d>
        , IGetGenericFile_Files_Edges_Node
    {
        public GetGenericFile_Files_Edges_Node_Model3d()
        {
        }

        public virtual global::System.Boolean Equals(GetGenericFile_Files_Edges_Node_Model3d? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // A different node class fails here even though it also hashes to 5.
            if (other.GetType() != GetType())
            {
                return false;
            }

            return true;
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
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

            return Equals((GetGenericFile_Files_Edges_Node_Model3d)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Last member-less node class; its equality and hashing match the other three.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetGenericFile_Files_Edges_Node_Video
        : global::System.IEquatable<GetGenericFile_Files_Edges_Node_Video>
        , IGetGenericFile_Files_Edges_Node
    {
        public GetGenericFile_Files_Edges_Node_Video()
        {
        }

        public virtual global::System.Boolean Equals(GetGenericFile_Files_Edges_Node_Video? other)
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

            return true;
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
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

            // The cast is safe because the type was just checked to be exactly this class.
            return Equals((GetGenericFile_Files_Edges_Node_Video)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Constant 5, like every other node class here that has no members.
                int hashCode = 5;

                return hashCode;
            }
        }
    }
}
