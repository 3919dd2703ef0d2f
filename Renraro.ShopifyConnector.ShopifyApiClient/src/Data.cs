using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetInventoryQuantities_InventoryItem_InventoryLevels_InventoryLevelConnection : global::System.IEquatable<GetInventoryQuantities_InventoryItem_InventoryLevels_InventoryLevelConnection>, IGetInventoryQuantities_InventoryItem_InventoryLevels_InventoryLevelConnection, IGetInventoryQuantities_InventoryItem_InventoryLevels
    {
        public GetInventoryQuantities_InventoryItem_InventoryLevels_InventoryLevelConnection(
            global::System.Collections.Generic.IReadOnlyList<IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes> nodes)
        {
            Nodes = nodes;
        }

        public global::System.Collections.Generic.IReadOnlyList<IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes> Nodes { get; }

        public virtual bool Equals(GetInventoryQuantities_InventoryItem_InventoryLevels_InventoryLevelConnection? other)
        {
            if (other == null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return ComparisonHelper.SequenceEqual(Nodes, other.Nodes);
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((GetInventoryQuantities_InventoryItem_InventoryLevels_InventoryLevelConnection)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                foreach (var node in Nodes)
                {
                    hash ^= 397 * node.GetHashCode();
                }

                return hash;
            }
        }
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_InventoryLevel : global::System.IEquatable<GetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_InventoryLevel>, IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_InventoryLevel, IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes
    {
        public GetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_InventoryLevel(
            global::System.Collections.Generic.IReadOnlyList<IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Quantities> quantities,
            IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Location location)
        {
            Quantities = quantities;
            Location = location;
        }

        public global::System.Collections.Generic.IReadOnlyList<IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Quantities> Quantities { get; }

        public IGetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_Location Location { get; }

        public virtual bool Equals(GetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_InventoryLevel? other)
        {
            if (other == null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return ComparisonHelper.SequenceEqual(Quantities, other.Quantities) &&
                Location.Equals(other.Location);
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((GetInventoryQuantities_InventoryItem_InventoryLevels_Nodes_InventoryLevel)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                foreach (var quantity in Quantities)
                {
                    hash ^= 397 * quantity.GetHashCode();
                }

                hash ^= 397 * Location.GetHashCode();
                return hash;
            }
        }
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetLocalizeLanguagesResult : global::System.IEquatable<GetLocalizeLanguagesResult>, IGetLocalizeLanguagesResult
    {
        public GetLocalizeLanguagesResult(
            global::System.Collections.Generic.IReadOnlyList<IGetLocalizeLanguages_ShopLocales> shopLocales)
        {
            ShopLocales = shopLocales;
        }

        public global::System.Collections.Generic.IReadOnlyList<IGetLocalizeLanguages_ShopLocales> ShopLocales { get; }

        public virtual bool Equals(GetLocalizeLanguagesResult? other)
        {
            if (other == null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return ComparisonHelper.SequenceEqual(ShopLocales, other.ShopLocales);
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((GetLocalizeLanguagesResult)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                foreach (var shopLocale in ShopLocales)
                {
                    hash ^= 397 * shopLocale.GetHashCode();
                }

                return hash;
            }
        }
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetLocations_Locations_LocationConnection : global::System.IEquatable<GetLocations_Locations_LocationConnection>, IGetLocations_Locations_LocationConnection, IGetLocations_Locations
    {
        public GetLocations_Locations_LocationConnection(
            global::System.Collections.Generic.IReadOnlyList<IGetLocations_Locations_Edges> edges,
            IGetLocations_Locations_PageInfo pageInfo)
        {
            Edges = edges;
            PageInfo = pageInfo;
        }

        public global::System.Collections.Generic.IReadOnlyList<IGetLocations_Locations_Edges> Edges { get; }

        public IGetLocations_Locations_PageInfo PageInfo { get; }

        public virtual bool Equals(GetLocations_Locations_LocationConnection? other)
        {
            if (other == null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return ComparisonHelper.SequenceEqual(Edges, other.Edges) &&
                PageInfo.Equals(other.PageInfo);
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((GetLocations_Locations_LocationConnection)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                foreach (var edge in Edges)
                {
                    hash ^= 397 * edge.GetHashCode();
                }

                hash ^= 397 * PageInfo.GetHashCode();
                return hash;
            }
        }
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetLocations_Locations_PageInfo_PageInfo : global::System.IEquatable<GetLocations_Locations_PageInfo_PageInfo>, IGetLocations_Locations_PageInfo_PageInfo, IGetLocations_Locations_PageInfo
    {
        public GetLocations_Locations_PageInfo_PageInfo(bool hasNextPage, string? endCursor)
        {
            HasNextPage = hasNextPage;
            EndCursor = endCursor;
        }

        public bool HasNextPage { get; }

        public string? EndCursor { get; }

        public virtual bool Equals(GetLocations_Locations_PageInfo_PageInfo? other)
        {
            if (other == null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return System.Object.Equals(HasNextPage, other.HasNextPage) &&
                ((EndCursor == null && other.EndCursor == null) ||
                (EndCursor != null && EndCursor.Equals(other.EndCursor)));
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((GetLocations_Locations_PageInfo_PageInfo)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                hash ^= 397 * HasNextPage.GetHashCode();

                if (EndCursor != null)
                {
                    hash ^= 397 * EndCursor.GetHashCode();
                }
                return hash;
            }
        }
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetMarketPriceLists_Catalogs_CatalogConnection : global::System.IEquatable<GetMarketPriceLists_Catalogs_CatalogConnection>, IGetMarketPriceLists_Catalogs_CatalogConnection, IGetMarketPriceLists_Catalogs
    {
        public GetMarketPriceLists_Catalogs_CatalogConnection(
            global::System.Collections.Generic.IReadOnlyList<IGetMarketPriceLists_Catalogs_Edges> edges,
            IGetMarketPriceLists_Catalogs_PageInfo pageInfo)
        {
            Edges = edges;
            PageInfo = pageInfo;
        }

        public global::System.Collections.Generic.IReadOnlyList<IGetMarketPriceLists_Catalogs_Edges> Edges { get; }

        public IGetMarketPriceLists_Catalogs_PageInfo PageInfo { get; }

        public virtual bool Equals(GetMarketPriceLists_Catalogs_CatalogConnection? other)
        {
            if (other == null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return ComparisonHelper.SequenceEqual(Edges, other.Edges) &&
                PageInfo.Equals(other.PageInfo);
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((GetMarketPriceLists_Catalogs_CatalogConnection)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                foreach (var edge in Edges)
                {
                    hash ^= 397 * edge.GetHashCode();
                }

                hash ^= 397 * PageInfo.GetHashCode();
                return hash;
            }
        }
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetMarketPriceLists_Catalogs_PageInfo_PageInfo : global::System.IEquatable<GetMarketPriceLists_Catalogs_PageInfo_PageInfo>, IGetMarketPriceLists_Catalogs_PageInfo_PageInfo, IGetMarketPriceLists_Catalogs_PageInfo
    {
        public GetMarketPriceLists_Catalogs_PageInfo_PageInfo(bool hasNextPage, string? endCursor)
        {
            HasNextPage = hasNextPage;
            EndCursor = endCursor;
        }

        public bool HasNextPage { get; }

        public string? EndCursor { get; }

        public virtual bool Equals(GetMarketPriceLists_Catalogs_PageInfo_PageInfo? other)
        {
            if (other == null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return System.Object.Equals(HasNextPage, other.HasNextPage) &&
                ((EndCursor == null && other.EndCursor == null) ||
                (EndCursor != null && EndCursor.Equals(other.EndCursor)));
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((GetMarketPriceLists_Catalogs_PageInfo_PageInfo)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                hash ^= 397 * HasNextPage.GetHashCode();

                if (EndCursor != null)
                {
                    hash ^= 397 * EndCursor.GetHashCode();
                }
                return hash;
            }
        }
    }
}
