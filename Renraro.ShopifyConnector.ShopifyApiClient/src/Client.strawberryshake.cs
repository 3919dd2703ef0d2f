/*
 * Defines immutable result objects for two paged GraphQL queries: a list of collections and a list
 * of files. Each page holds a list of edges plus page info, which is a has-next-page flag and an
 * optional end cursor. Each collection node carries an id, title, metafield list, update time and
 * an optional publications count. Every class copies its constructor arguments into get-only
 * properties. Every class gives value equality in the same way: a null check, a reference
 * shortcut, an exact runtime-type match, then member-by-member comparison, with a hash built from
 * the same members.
 */
#pragma warning disable
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    using System;
    using System.Collections.Generic;
    using StrawberryShake;
    using StrawberryShake.Configuration;
    using StrawberryShake.Http;
    
    /// <summary>
    /// One page of the collections query: the edges received plus the page info that tells the
    /// caller whether to ask for another page and from which cursor.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetCollections_Collections_CollectionConnection : global::System.IEquatable<GetCollections_Collections_CollectionConnection>, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_CollectionConnection
    {
        /// <summary>
        /// Arguments are stored as given, without checks; Equals and GetHashCode dereference Edges
        /// and PageInfo, so both must be non-null for those calls to work.
        /// </summary>
        public GetCollections_Collections_CollectionConnection(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges> edges, 
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_PageInfo pageInfo)
        {
            Edges = edges;
            PageInfo = pageInfo;
        }
        
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges> Edges { get; }
        
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_PageInfo PageInfo { get; }
        
        /// <summary>
        /// Checks run cheapest first: null gives false, the same instance gives true, a different
        /// runtime type gives false, and only then are members compared.
        /// </summary>
        public virtual bool Equals(GetCollections_Collections_CollectionConnection? other)
        {
            if (other == null)
            {
                return false;
            }
            
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            
            // An exact type match, not an is-check, so an instance of a derived class never equals
            // a base instance holding the same data, and equality stays symmetric.
            if(other.GetType() != GetType())
            {
                return false;
            }
            
            // Edges are compared as sequences through the StrawberryShake helper rather than by
            // list reference, so two separately built lists with equal items can match; the &&
            // stops before PageInfo when the edges differ.
            return
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Edges, other.Edges) && 
                PageInfo.Equals(other.PageInfo);
        }
        
        /// <summary>
        /// Repeats the untyped checks so that a null or foreign object never reaches the cast
        /// below.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (obj == null)
            {
                return false;
            }
            
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            
            if(obj.GetType() != GetType())
            {
                return false;
            }
            
            // The cast cannot fail here because the runtime types were just shown to be identical.
            return Equals((GetCollections_Collections_CollectionConnection) obj);
        }
        
        /// <summary>
        /// Starts at 5 and XORs in 397 times each edge's hash, then the PageInfo hash; with one
        /// edge whose hash is 1 and a PageInfo hash of 0, the result is 5 ^ 397 = 392.
        /// </summary>
        public override int GetHashCode()
        {
            // Multiplying a large hash by 397 can overflow; unchecked makes it wrap silently
            // instead of throwing if the project compiles with overflow checking.
            unchecked
            {
                int hash = 5;
                
                foreach (var item in Edges)
                {
                    // XOR does not depend on order, so lists holding the same items in any order
                    // give the same hash, which is still consistent with Equals since equal
                    // objects must share a hash.
                    hash ^= 397 * item!.GetHashCode();
                }
                hash ^= 397 * PageInfo!.GetHashCode();
                return hash;
            }
        }
    }
}
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    using System;
    using System.Collections.Generic;
    using StrawberryShake;
    using StrawberryShake.Configuration;
    using StrawberryShake.Http;
    
    /// <summary>
    /// Paging state for the collections query: HasNextPage says whether more results exist and
    /// EndCursor marks where the next request should resume.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetCollections_Collections_PageInfo_PageInfo : global::System.IEquatable<GetCollections_Collections_PageInfo_PageInfo>, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_PageInfo_PageInfo
    {
        public GetCollections_Collections_PageInfo_PageInfo(
            bool hasNextPage, 
            string? endCursor)
        {
            HasNextPage = hasNextPage;
            EndCursor = endCursor;
        }
        
        public bool HasNextPage { get; }
        
        public string? EndCursor { get; }
        
        public virtual bool Equals(GetCollections_Collections_PageInfo_PageInfo? other)
        {
            if (other == null)
            {
                return false;
            }
            
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            
            if(other.GetType() != GetType())
            {
                return false;
            }
            
            // EndCursor equality is null-aware: both null counts as equal, exactly one null as
            // unequal, otherwise string.Equals does an ordinal, case-sensitive comparison.
            return
                HasNextPage.Equals(other.HasNextPage) && 
                (EndCursor == null && other.EndCursor == null || 
                    EndCursor != null &&
                    EndCursor.Equals(other.EndCursor));
        }
        
        public override bool Equals(object? obj)
        {
            if (obj == null)
            {
                return false;
            }
            
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            
            if(obj.GetType() != GetType())
            {
                return false;
            }
            
            return Equals((GetCollections_Collections_PageInfo_PageInfo) obj);
        }
        
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                // A bool hashes to 1 for true and 0 for false, so false adds 397 * 0 and leaves
                // the hash at 5, while true gives 5 ^ 397 = 392.
                hash ^= 397 * HasNextPage!.GetHashCode();
                // A null cursor adds nothing to the hash, which matches Equals treating two null
                // cursors as equal.
                if (EndCursor != null)
                {
                    hash ^= 397 * EndCursor!.GetHashCode();
                }
                return hash;
            }
        }
    }
}
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    using System;
    using System.Collections.Generic;
    using StrawberryShake;
    using StrawberryShake.Configuration;
    using StrawberryShake.Http;
    
    /// <summary>
    /// A single collection from the query; AvailablePublicationsCount is its only nullable member,
    /// and the others are expected to be present.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetCollections_Collections_Edges_Node_Collection : global::System.IEquatable<GetCollections_Collections_Edges_Node_Collection>, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node_Collection
    {
        /// <summary>
        /// No argument is validated; Id, Title and Metafields are dereferenced by Equals and
        /// GetHashCode, so passing null for them makes those calls throw.
        /// </summary>
        public GetCollections_Collections_Edges_Node_Collection(
            string id, 
            string title, 
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node_Metafields metafields, 
            global::System.DateTimeOffset updatedAt, 
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node_AvailablePublicationsCount? availablePublicationsCount)
        {
            Id = id;
            Title = title;
            Metafields = metafields;
            UpdatedAt = updatedAt;
            AvailablePublicationsCount = availablePublicationsCount;
        }
        
        public string Id { get; }
        
        public string Title { get; }
        
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node_Metafields Metafields { get; }
        
        public global::System.DateTimeOffset UpdatedAt { get; }
        
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node_AvailablePublicationsCount? AvailablePublicationsCount { get; }
        
        public virtual bool Equals(GetCollections_Collections_Edges_Node_Collection? other)
        {
            if (other == null)
            {
                return false;
            }
            
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            
            if(other.GetType() != GetType())
            {
                return false;
            }
            
            // Members are compared in declaration order with short-circuiting.
            // DateTimeOffset.Equals compares the instant, so the same moment written with
            // different offsets counts as equal. The optional count follows the same null-aware
            // rule as the cursor above.
            return
                Id.Equals(other.Id) && 
                Title.Equals(other.Title) && 
                Metafields.Equals(other.Metafields) && 
                UpdatedAt.Equals(other.UpdatedAt) && 
                (AvailablePublicationsCount == null && other.AvailablePublicationsCount == null || 
                    AvailablePublicationsCount != null &&
                    AvailablePublicationsCount.Equals(other.AvailablePublicationsCount));
        }
        
        public override bool Equals(object? obj)
        {
            if (obj == null)
            {
                return false;
            }
            
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            
            if(obj.GetType() != GetType())
            {
                return false;
            }
            
            return Equals((GetCollections_Collections_Edges_Node_Collection) obj);
        }
        
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                // Each non-null member is folded in as 397 times its hash, and the DateTimeOffset
                // hash is also based on the instant, so it agrees with Equals above.
                hash ^= 397 * Id!.GetHashCode();
                hash ^= 397 * Title!.GetHashCode();
                hash ^= 397 * Metafields!.GetHashCode();
                hash ^= 397 * UpdatedAt.GetHashCode();
                // Skipping a null count keeps two nodes that both lack it on the same hash, as
                // Equals requires.
                if (AvailablePublicationsCount != null)
                {
                    hash ^= 397 * AvailablePublicationsCount!.GetHashCode();
                }
                return hash;
            }
        }
    }
}
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    using System;
    using System.Collections.Generic;
    using StrawberryShake;
    using StrawberryShake.Configuration;
    using StrawberryShake.Http;
    
    /// <summary>
    /// The metafields of one collection: only a list of nodes, with no page info, so these objects
    /// carry no cursor for fetching more metafields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetCollections_Collections_Edges_Node_Metafields_MetafieldConnection : global::System.IEquatable<GetCollections_Collections_Edges_Node_Metafields_MetafieldConnection>, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node_Metafields_MetafieldConnection
    {
        public GetCollections_Collections_Edges_Node_Metafields_MetafieldConnection(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node_Metafields_Nodes> nodes)
        {
            Nodes = nodes;
        }
        
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetCollections_Collections_Edges_Node_Metafields_Nodes> Nodes { get; }
        
        public virtual bool Equals(GetCollections_Collections_Edges_Node_Metafields_MetafieldConnection? other)
        {
            if (other == null)
            {
                return false;
            }
            
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            
            if(other.GetType() != GetType())
            {
                return false;
            }
            
            // Nodes are compared as sequences, not by reference, so equality depends only on their
            // contents; an empty list equals another empty list.
            return
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Nodes, other.Nodes);
        }
        
        public override bool Equals(object? obj)
        {
            if (obj == null)
            {
                return false;
            }
            
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            
            if(obj.GetType() != GetType())
            {
                return false;
            }
            
            return Equals((GetCollections_Collections_Edges_Node_Metafields_MetafieldConnection) obj);
        }
        
        /// <summary>
        /// An empty Nodes list skips the loop and returns the seed value 5.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                
                foreach (var item in Nodes)
                {
                    hash ^= 397 * item!.GetHashCode();
                }
                return hash;
            }
        }
    }
}
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    using System;
    using System.Collections.Generic;
    using StrawberryShake;
    using StrawberryShake.Configuration;
    using StrawberryShake.Http;
    
    /// <summary>
    /// One page of the files query, with the same shape and equality rules as the collections page
    /// above: an edge list plus page info, both required to be non-null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetGenericFile_Files_FileConnection : global::System.IEquatable<GetGenericFile_Files_FileConnection>, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFile_Files_FileConnection
    {
        public GetGenericFile_Files_FileConnection(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFile_Files_Edges> edges, 
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFile_Files_PageInfo pageInfo)
        {
            Edges = edges;
            PageInfo = pageInfo;
        }
        
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFile_Files_Edges> Edges { get; }
        
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFile_Files_PageInfo PageInfo { get; }
        
        public virtual bool Equals(GetGenericFile_Files_FileConnection? other)
        {
            if (other == null)
            {
                return false;
            }
            
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            
            if(other.GetType() != GetType())
            {
                return false;
            }
            
            // Equal only when both the edge sequences and the page info match; differing edges end
            // the check before PageInfo is compared.
            return
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Edges, other.Edges) && 
                PageInfo.Equals(other.PageInfo);
        }
        
        public override bool Equals(object? obj)
        {
            if (obj == null)
            {
                return false;
            }
            
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            
            if(obj.GetType() != GetType())
            {
                return false;
            }
            
            return Equals((GetGenericFile_Files_FileConnection) obj);
        }
        
        /// <summary>
        /// Same XOR folding as the collections page, so the hash ignores edge order and starts from
        /// 5.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                
                foreach (var item in Edges)
                {
                    hash ^= 397 * item!.GetHashCode();
                }
                hash ^= 397 * PageInfo!.GetHashCode();
                return hash;
            }
        }
    }
}
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    using System;
    using System.Collections.Generic;
    using StrawberryShake;
    using StrawberryShake.Configuration;
    using StrawberryShake.Http;
    
    /// <summary>
    /// Paging state for the files query; a null EndCursor is allowed and handled in both Equals and
    /// GetHashCode.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetGenericFile_Files_PageInfo_PageInfo : global::System.IEquatable<GetGenericFile_Files_PageInfo_PageInfo>, global::Renraro.ShopifyConnector.ShopifyApiClient.IGetGenericFile_Files_PageInfo_PageInfo
    {
        public GetGenericFile_Files_PageInfo_PageInfo(
            bool hasNextPage, 
            string? endCursor)
        {
            HasNextPage = hasNextPage;
            EndCursor = endCursor;
        }
        
        public bool HasNextPage { get; }
        
        public string? EndCursor { get; }
        
        public virtual bool Equals(GetGenericFile_Files_PageInfo_PageInfo? other)
        {
            if (other == null)
            {
                return false;
            }
            
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            
            if(other.GetType() != GetType())
            {
                return false;
            }
            
            // Both flags must match, and the cursors must both be null or be ordinally equal
            // strings.
            return
                HasNextPage.Equals(other.HasNextPage) && 
                (EndCursor == null && other.EndCursor == null || 
                    EndCursor != null &&
                    EndCursor.Equals(other.EndCursor));
        }
        
        public override bool Equals(object? obj)
        {
            if (obj == null)
            {
                return false;
            }
            
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            
            if(obj.GetType() != GetType())
            {
                return false;
            }
            
            return Equals((GetGenericFile_Files_PageInfo_PageInfo) obj);
        }
        
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                // With HasNextPage false and no cursor the hash stays 5; with a cursor, 397 times
                // the string's hash is XORed in.
                hash ^= 397 * HasNextPage!.GetHashCode();
                if (EndCursor != null)
                {
                    hash ^= 397 * EndCursor!.GetHashCode();
                }
                return hash;
            }
        }
    }
}
