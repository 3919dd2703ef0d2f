/*
 * Immutable objects for a paged files query result. GetMediaImageFilesResult holds Files, a
 * connection whose Edges each wrap one Node and whose PageInfo holds HasNextPage and an optional
 * EndCursor. Nodes are typed only by interface, and the MediaImage variant is the only one that
 * carries data: an Id and an optional Image with a Url. The ExternalVideo, GenericFile, Model3d
 * and Video variants hold nothing, so callers must type-test each node. Every class gives value
 * equality: an exact runtime-type check, then a field-by-field comparison that recurses down the
 * tree, and a hash that starts at 5 and XORs in 397 times each field's hash.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Root of the result tree. Two results are equal exactly when their Files connections are
    /// equal, which in turn compares every edge and the page info below it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMediaImageFilesResult
        : global::System.IEquatable<GetMediaImageFilesResult>
        , IGetMediaImageFilesResult
    {
        /// <summary>
        /// The argument is stored without a null check; a null files value later makes Equals and
        /// GetHashCode throw NullReferenceException.
        /// </summary>
        public GetMediaImageFilesResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files files)
        {
            Files = files;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files Files { get; }

        /// <summary>
        /// Typed equality runs in a fixed order: null is unequal, the same reference is equal, and
        /// a different runtime type is unequal even for a derived class. Only then is Files
        /// compared.
        /// </summary>
        public virtual global::System.Boolean Equals(GetMediaImageFilesResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Comparing GetType results rather than using an is-test keeps equality symmetric when
            // a subclass instance is compared with a base instance.
            if (other.GetType() != GetType())
            {
                return false;
            }

            return Files.Equals(other.Files);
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

            // The exact-type check before the cast means the cast cannot throw
            // InvalidCastException, and the typed overload does the field comparison.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((GetMediaImageFilesResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            // unchecked lets 397 times a large hash wrap around instead of throwing
            // OverflowException when the project is built with overflow checking.
            unchecked
            {
                int hashCode = 5;

                // With one field the hash is 5 XOR (397 * Files hash); for example, a Files hash
                // of 1 gives 5 ^ 397 = 392.
                hashCode ^= 397 * Files.GetHashCode();

                return hashCode;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetMediaImageFiles_Files_Edges_Node
    {
    }

    /// <summary>
    /// One page of the files list: the Edges as received plus a PageInfo telling whether more pages
    /// exist.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMediaImageFiles_Files_FileConnection
        : global::System.IEquatable<GetMediaImageFiles_Files_FileConnection>
        , IGetMediaImageFiles_Files
    {
        /// <summary>
        /// Both arguments are stored as given. An empty edges list is valid and gives a page with
        /// no nodes, but a null list makes GetHashCode throw when it enumerates Edges.
        /// </summary>
        public GetMediaImageFiles_Files_FileConnection(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files_Edges> edges,
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files_PageInfo pageInfo)
        {
            Edges = edges;
            PageInfo = pageInfo;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files_Edges> Edges { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files_PageInfo PageInfo { get; }

        public virtual global::System.Boolean Equals(GetMediaImageFiles_Files_FileConnection? other)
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

            // Edges are compared with StrawberryShake's ComparisonHelper.SequenceEqual. PageInfo
            // is compared only if the edges already match, because && short-circuits.
            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                    Edges, other.Edges) &&
                PageInfo.Equals(other.PageInfo);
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

            return Equals((GetMediaImageFiles_Files_FileConnection)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // XOR mixing ignores order, so reordered edges give the same hash, and two equal
                // edges cancel. For example, edges [a, a] contribute 397*h ^ 397*h = 0, which
                // leaves the seed 5 before PageInfo is mixed in.
                foreach (var item in Edges)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                hashCode ^= 397 * PageInfo.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Wraps exactly one node. Two edges are equal when their nodes are equal by the node's own
    /// Equals.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMediaImageFiles_Files_Edges_FileEdge
        : global::System.IEquatable<GetMediaImageFiles_Files_Edges_FileEdge>
        , IGetMediaImageFiles_Files_Edges
    {
        public GetMediaImageFiles_Files_Edges_FileEdge(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files_Edges_Node node)
        {
            Node = node;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files_Edges_Node Node { get; }

        public virtual global::System.Boolean Equals(GetMediaImageFiles_Files_Edges_FileEdge? other)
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

            // Node is typed by interface, so this call reaches the runtime node's Equals(object).
            // Its exact-type check makes, for example, an ExternalVideo node unequal to a Video
            // node.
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

            return Equals((GetMediaImageFiles_Files_Edges_FileEdge)obj);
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
    /// Node variant with no fields, so any two instances are equal and every instance hashes to 5.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMediaImageFiles_Files_Edges_Node_ExternalVideo
        : global::System.IEquatable<GetMediaImageFiles_Files_Edges_Node_ExternalVideo>
        , IGetMediaImageFiles_Files_Edges_Node
    {
        public GetMediaImageFiles_Files_Edges_Node_ExternalVideo()
        {
        }

        public virtual global::System.Boolean Equals(GetMediaImageFiles_Files_Edges_Node_ExternalVideo? other)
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

            // With no fields to compare, passing the reference and type checks is enough for
            // equality.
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

            return Equals((GetMediaImageFiles_Files_Edges_Node_ExternalVideo)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Returning the bare seed gives all four field-less node kinds the same hash of 5.
                // A hash set holding them tells them apart only through Equals and its type check.
                int hashCode = 5;

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Same field-less shape as the ExternalVideo node: equal to any other instance of its exact
    /// type, and the hash is always 5.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMediaImageFiles_Files_Edges_Node_GenericFile
        : global::System.IEquatable<GetMediaImageFiles_Files_Edges_Node_GenericFile>
        , IGetMediaImageFiles_Files_Edges_Node
    {
        public GetMediaImageFiles_Files_Edges_Node_GenericFile()
        {
        }

        public virtual global::System.Boolean Equals(GetMediaImageFiles_Files_Edges_Node_GenericFile? other)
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

            return Equals((GetMediaImageFiles_Files_Edges_Node_GenericFile)obj);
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
    /// The only node variant that carries data. It also implements
    /// IGetMediaImageFiles_Files_Edges_Node_MediaImage next to the common node interface, so
    /// callers reach Id and Image by testing for that interface.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMediaImageFiles_Files_Edges_Node_MediaImage
        : global::System.IEquatable<GetMediaImageFiles_Files_Edges_Node_MediaImage>
        , IGetMediaImageFiles_Files_Edges_Node_MediaImage
        , IGetMediaImageFiles_Files_Edges_Node
    {
        /// <summary>
        /// id is required and stored unchecked; image may be null.
        /// </summary>
        public GetMediaImageFiles_Files_Edges_Node_MediaImage(
            global::System.String id,
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files_Edges_Node_Image? image)
        {
            Id = id;
            Image = image;
        }

        public global::System.String Id { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMediaImageFiles_Files_Edges_Node_Image? Image { get; }

        public virtual global::System.Boolean Equals(GetMediaImageFiles_Files_Edges_Node_MediaImage? other)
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

            // Id uses ordinal, case-sensitive string equality. Image counts as equal when both are
            // null, or when this Image is non-null and its Equals accepts the other. If only the
            // other Image is null, that Equals call gets null and returns false.
            return Id.Equals(other.Id) &&
                ((Image is null && other.Image is null) || Image != null && Image.Equals(other.Image));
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

            return Equals((GetMediaImageFiles_Files_Edges_Node_MediaImage)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * Id.GetHashCode();

                // A null Image adds nothing to the hash, so a node with Id "x" and no image hashes
                // as 5 ^ (397 * hash of "x").
                if (Image != null)
                {
                    hashCode ^= 397 * Image.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Field-less node variant with the same equality and constant hash of 5 as the other empty
    /// kinds.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMediaImageFiles_Files_Edges_Node_Model3d
        : global::System.IEquatable<GetMediaImageFiles_Files_Edges_Node_Model3d>
        , IGetMediaImageFiles_Files_Edges_Node
    {
        public GetMediaImageFiles_Files_Edges_Node_Model3d()
        {
        }

        public virtual global::System.Boolean Equals(GetMediaImageFiles_Files_Edges_Node_Model3d? other)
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

            return Equals((GetMediaImageFiles_Files_Edges_Node_Model3d)obj);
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
    /// Field-less node variant; any two instances are equal and each hashes to 5.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMediaImageFiles_Files_Edges_Node_Video
        : global::System.IEquatable<GetMediaImageFiles_Files_Edges_Node_Video>
        , IGetMediaImageFiles_Files_Edges_Node
    {
        public GetMediaImageFiles_Files_Edges_Node_Video()
        {
        }

        public virtual global::System.Boolean Equals(GetMediaImageFiles_Files_Edges_Node_Video? other)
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

            return Equals((GetMediaImageFiles_Files_Edges_Node_Video)obj);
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
    /// Holds the image Url. Two holders are equal when their Uri objects compare equal with
    /// Uri.Equals.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMediaImageFiles_Files_Edges_Node_Image_Image
        : global::System.IEquatable<GetMediaImageFiles_Files_Edges_Node_Image_Image>
        , IGetMediaImageFiles_Files_Edges_Node_Image
    {
        public GetMediaImageFiles_Files_Edges_Node_Image_Image(
            global::System.Uri url)
        {
            // A null url is stored unchecked and later makes Equals and GetHashCode throw
            // NullReferenceException.
            Url = url;
        }

        public global::System.Uri Url { get; }

        public virtual global::System.Boolean Equals(GetMediaImageFiles_Files_Edges_Node_Image_Image? other)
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

            return Url.Equals(other.Url);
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

            return Equals((GetMediaImageFiles_Files_Edges_Node_Image_Image)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * Url.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Paging state for the files connection: HasNextPage is always set, while EndCursor may be
    /// null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMediaImageFiles_Files_PageInfo_PageInfo
        : global::System.IEquatable<GetMediaImageFiles_Files_PageInfo_PageInfo>
        , IGetMediaImageFiles_Files_PageInfo
    {
        public GetMediaImageFiles_Files_PageInfo_PageInfo(
            global::System.Boolean hasNextPage,
            global::System.String? endCursor)
        {
            HasNextPage = hasNextPage;
            EndCursor = endCursor;
        }

        public global::System.Boolean HasNextPage { get; }

        public global::System.String? EndCursor { get; }

        public virtual global::System.Boolean Equals(GetMediaImageFiles_Files_PageInfo_PageInfo? other)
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

            // Both fields must match. EndCursor follows the same both-null-or-Equals rule as the
            // image, with an ordinal comparison of the cursor strings.
            return HasNextPage.Equals(other.HasNextPage) &&
                ((EndCursor is null && other.EndCursor is null) || EndCursor != null && EndCursor.Equals(other.EndCursor));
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

            return Equals((GetMediaImageFiles_Files_PageInfo_PageInfo)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                // bool hashes to 1 for true and 0 for false. So a page with HasNextPage false and
                // no cursor hashes to 5 ^ 0 = 5, and one with HasNextPage true and no cursor
                // hashes to 5 ^ 397 = 392.
                hashCode ^= 397 * HasNextPage.GetHashCode();

                if (EndCursor != null)
                {
                    // A null cursor is skipped rather than hashed, which matches Equals treating
                    // two null cursors as equal.
                    hashCode ^= 397 * EndCursor.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
