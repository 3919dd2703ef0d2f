/*
 * Immutable result tree for a paged GraphQL files query. GetVideoFilesResult holds a connection,
 * the connection holds a list of edges plus page info, each edge holds one node, and the node's
 * concrete class tells which kind of file it is. Only the video node carries data (Id, an optional
 * Alt and Filename). The ExternalVideo, GenericFile, MediaImage and Model3d nodes are empty and
 * differ only by type. Paging state lives in the page-info object as HasNextPage and EndCursor.
 * Every class checks the exact runtime type and then each field for equality, and hashes by
 * starting at 5 and XORing in 397 times each field's hash, skipping null optional fields.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Root of the tree. Files must be non-null, because Equals and GetHashCode dereference it
    /// without a check.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetVideoFilesResult
        : IEquatable<GetVideoFilesResult>, IGetVideoFilesResult
    {
        public GetVideoFilesResult(
            IGetVideoFiles_Files files)
        {
            Files = files;
        }

        public IGetVideoFiles_Files Files { get; }

        /// <summary>
        /// Null, reference and exact-type checks come first. Subclasses therefore never compare
        /// equal to this class, and the comparison stays symmetric.
        /// </summary>
        public virtual bool Equals(GetVideoFilesResult? other)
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

            return Files.Equals(other.Files);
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

            // The type test above ensures this cast succeeds before the typed overload compares
            // Files.
            return Equals((GetVideoFilesResult)obj);
        }

        public override int GetHashCode()
        {
            // unchecked keeps 397 times a large hash from throwing OverflowException under checked
            // compilation; the product wraps around instead.
            unchecked
            {
                var hash = 5;

                hash ^= 397 * Files.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// Connection layer: a read-only list of edges plus page info, both stored as given.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetVideoFiles_Files_FileConnection
        : IEquatable<GetVideoFiles_Files_FileConnection>, IGetVideoFiles_Files
    {
        /// <summary>
        /// The edges list is stored by reference, so this object stays unchanged only as long as
        /// the list passed in is not changed.
        /// </summary>
        public GetVideoFiles_Files_FileConnection(
            IReadOnlyList<IGetVideoFiles_Files_Edges> edges,
            IGetVideoFiles_Files_PageInfo pageInfo)
        {
            Edges = edges;
            PageInfo = pageInfo;
        }

        public IReadOnlyList<IGetVideoFiles_Files_Edges> Edges { get; }

        public IGetVideoFiles_Files_PageInfo PageInfo { get; }

        public virtual bool Equals(GetVideoFiles_Files_FileConnection? other)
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

            // Edge lists are compared through StrawberryShake's ComparisonHelper.SequenceEqual
            // rather than through Equals on the list object, which for List<T> and arrays only
            // tests reference identity. The page info must match as well.
            return ComparisonHelper.SequenceEqual(Edges, other.Edges) &&
                PageInfo.Equals(other.PageInfo);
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

            return Equals((GetVideoFiles_Files_FileConnection)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // Every edge is XORed in with the same multiplier. The hash therefore ignores edge
                // order, and two edges with equal hashes cancel: edges hashing 7 and 7 add
                // nothing, giving the same value as an empty list.
                foreach (var item in Edges)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                hash ^= 397 * PageInfo.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// Edge wrapper carrying only its Node. It has no cursor, so the only cursor in this tree is
    /// PageInfo.EndCursor.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetVideoFiles_Files_Edges_FileEdge
        : IEquatable<GetVideoFiles_Files_Edges_FileEdge>, IGetVideoFiles_Files_Edges
    {
        public GetVideoFiles_Files_Edges_FileEdge(
            IGetVideoFiles_Files_Edges_Node node)
        {
            Node = node;
        }

        public IGetVideoFiles_Files_Edges_Node Node { get; }

        public virtual bool Equals(GetVideoFiles_Files_Edges_FileEdge? other)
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

            // Edge equality is node equality, so two edges are equal exactly when their nodes are,
            // including two empty nodes of the same kind.
            return Node.Equals(other.Node);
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

            return Equals((GetVideoFiles_Files_Edges_FileEdge)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * Node.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// The only node kind with data. It implements both the video-specific interface and the
    /// general node interface. A general node can therefore be pattern-matched against
    /// IGetVideoFiles_Files_Edges_Node_Video to pick out videos from the other kinds.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetVideoFiles_Files_Edges_Node_Video
        : IEquatable<GetVideoFiles_Files_Edges_Node_Video>, IGetVideoFiles_Files_Edges_Node_Video, IGetVideoFiles_Files_Edges_Node
    {
        public GetVideoFiles_Files_Edges_Node_Video(
            string id,
            string? alt,
            string filename)
        {
            Id = id;
            Alt = alt;
            Filename = filename;
        }

        public string Id { get; }

        public string? Alt { get; }

        public string Filename { get; }

        public virtual bool Equals(GetVideoFiles_Files_Edges_Node_Video? other)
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

            // Alt may be null. Two nulls match, a null on only one side does not, and otherwise
            // string.Equals compares ordinally. Id and Filename are non-nullable and compared
            // directly, with && stopping at the first mismatch.
            return Id.Equals(other.Id) &&
                (Alt is null && other.Alt is null ||
                Alt is not null && Alt.Equals(other.Alt)) &&
                Filename.Equals(other.Filename);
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

            return Equals((GetVideoFiles_Files_Edges_Node_Video)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * Id.GetHashCode();

                // A null Alt is skipped, so the hash then depends only on Id and Filename.
                if (Alt is not null)
                {
                    hash ^= 397 * Alt.GetHashCode();
                }

                hash ^= 397 * Filename.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// This node has no fields, so its runtime type is the only information it carries.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetVideoFiles_Files_Edges_Node_ExternalVideo
        : IEquatable<GetVideoFiles_Files_Edges_Node_ExternalVideo>, IGetVideoFiles_Files_Edges_Node
    {
        public GetVideoFiles_Files_Edges_Node_ExternalVideo()
        {
        }

        public virtual bool Equals(GetVideoFiles_Files_Edges_Node_ExternalVideo? other)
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

            // With no fields left to compare, passing the type check is enough, so any two
            // instances are equal.
            return true;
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

            return Equals((GetVideoFiles_Files_Edges_Node_ExternalVideo)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Every instance hashes to the seed 5, which agrees with Equals, since all
                // instances are equal.
                var hash = 5;

                return hash;
            }
        }
    }

    /// <summary>
    /// Same empty shape as the external-video node. Two nodes of different empty kinds never
    /// compare equal, because of the exact-type check, even though both hash to 5.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetVideoFiles_Files_Edges_Node_GenericFile
        : IEquatable<GetVideoFiles_Files_Edges_Node_GenericFile>, IGetVideoFiles_Files_Edges_Node
    {
        public GetVideoFiles_Files_Edges_Node_GenericFile()
        {
        }

        public virtual bool Equals(GetVideoFiles_Files_Edges_Node_GenericFile? other)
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

            // Reaching this line means both objects have the same runtime type, and there is no
            // field that could differ, so the result is true.
            return true;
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

            return Equals((GetVideoFiles_Files_Edges_Node_GenericFile)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                return hash;
            }
        }
    }

    /// <summary>
    /// Fieldless node. Equality and hashing follow the same pattern as the other empty node kinds:
    /// it equals every other instance of its exact type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetVideoFiles_Files_Edges_Node_MediaImage
        : IEquatable<GetVideoFiles_Files_Edges_Node_MediaImage>, IGetVideoFiles_Files_Edges_Node
    {
        public GetVideoFiles_Files_Edges_Node_MediaImage()
        {
        }

        public virtual bool Equals(GetVideoFiles_Files_Edges_Node_MediaImage? other)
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

            return Equals((GetVideoFiles_Files_Edges_Node_MediaImage)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                return hash;
            }
        }
    }

    /// <summary>
    /// Fieldless node. Its hash of 5 collides with the other empty kinds, so hashed collections
    /// holding mixed empty nodes rely on Equals to separate them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetVideoFiles_Files_Edges_Node_Model3d
        : IEquatable<GetVideoFiles_Files_Edges_Node_Model3d>, IGetVideoFiles_Files_Edges_Node
    {
        public GetVideoFiles_Files_Edges_Node_Model3d()
        {
        }

        public virtual bool Equals(GetVideoFiles_Files_Edges_Node_Model3d? other)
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

            return Equals((GetVideoFiles_Files_Edges_Node_Model3d)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                return hash;
            }
        }
    }

    /// <summary>
    /// Paging state: a HasNextPage flag and a nullable EndCursor string, both set once in the
    /// constructor.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetVideoFiles_Files_PageInfo_PageInfo
        : IEquatable<GetVideoFiles_Files_PageInfo_PageInfo>, IGetVideoFiles_Files_PageInfo
    {
        public GetVideoFiles_Files_PageInfo_PageInfo(
            bool hasNextPage,
            string? endCursor)
        {
            HasNextPage = hasNextPage;
            EndCursor = endCursor;
        }

        public bool HasNextPage { get; }

        public string? EndCursor { get; }

        public virtual bool Equals(GetVideoFiles_Files_PageInfo_PageInfo? other)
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

            // HasNextPage is compared by value. EndCursor uses the same null-aware pattern as Alt
            // on the video node, so a null cursor only equals another null cursor.
            return HasNextPage.Equals(other.HasNextPage) &&
                (EndCursor is null && other.EndCursor is null ||
                EndCursor is not null && EndCursor.Equals(other.EndCursor));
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

            return Equals((GetVideoFiles_Files_PageInfo_PageInfo)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // bool hashes to 1 for true and 0 for false. So HasNextPage true with a null
                // EndCursor gives 5 XOR 397 = 392, and false with a null EndCursor leaves 5.
                hash ^= 397 * HasNextPage.GetHashCode();

                // A null EndCursor adds nothing to the hash.
                if (EndCursor is not null)
                {
                    hash ^= 397 * EndCursor.GetHashCode();
                }

                return hash;
            }
        }
    }
}
