/*
 * Models the response of a metafields-set call as immutable objects compared by value.
 * SetMetafieldsResult wraps an optional payload that is reached through interfaces. The owner of
 * each returned metafield is a concrete class per owner kind, and all of them implement
 * ISetMetafields_MetafieldsSet_Metafields_Owner. Twenty-nine owner classes carry a single string
 * Id and also implement IMetafieldOwnerId; CustomerSegmentMember and Image carry no data. Every
 * class compares first by reference, then by exact runtime type, then by its fields, and hashes
 * from a seed of 5 XORed with 397 times each field's hash.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// The top-level result. Its single payload property may be null, and both Equals and
    /// GetHashCode handle that case without dereferencing it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafieldsResult
        : global::System.IEquatable<SetMetafieldsResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafieldsResult
    {
        public SetMetafieldsResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet? metafieldsSet
            )
        {
            MetafieldsSet = metafieldsSet;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet? MetafieldsSet { get; }

        public virtual bool Equals(SetMetafieldsResult? other)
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

            // There are three outcomes. Both payloads null gives true, and this payload null with
            // the other set gives false. Otherwise the comparison is handed to the payload
            // object's own Equals, so how deep it goes depends on the concrete payload class.
            return
                ((MetafieldsSet is null && other.MetafieldsSet is null) || MetafieldsSet != null && MetafieldsSet.Equals(other.MetafieldsSet))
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

            return Equals((SetMetafieldsResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // A null payload leaves the hash at 5; a payload hashing to 2 yields 5 ^ 794 =
                // 799.
                var hash = 5;

                if (MetafieldsSet != null)
                {
                    hash ^= 397 * MetafieldsSet.GetHashCode();
                }

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface ISetMetafields_MetafieldsSet_MetafieldsSetPayload
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface ISetMetafields_MetafieldsSet_Metafields_Metafield
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface ISetMetafields_MetafieldsSet_Metafields_Owner
    {
    }

    /// <summary>
    /// An owner case that carries an Id. Implementing IMetafieldOwnerId as well as the owner
    /// interface lets callers read Id from any Id-carrying owner without testing for each concrete
    /// class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_AppInstallation
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_AppInstallation>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        /// <summary>
        /// id is stored as given with no null check, yet Equals and GetHashCode call methods on Id,
        /// so callers must pass a non-null string.
        /// </summary>
        public SetMetafields_MetafieldsSet_Metafields_Owner_AppInstallation(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_AppInstallation? other)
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

            // string.Equals(string) compares ordinally and case-sensitively, so Ids "A1" and "a1"
            // are different owners here.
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

            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_AppInstallation)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // With h = Id.GetHashCode(), the result is 5 ^ (397 * h); for h = 1 that is 5 ^
                // 397 = 392. unchecked makes 397 * h wrap rather than throw when h is large.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// The same Id-only shape as the other owner cases. An Article and an AppInstallation created
    /// with the same id still compare unequal through Equals(object), because the exact-type check
    /// fires before the Ids are compared.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_Article
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_Article>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        public SetMetafields_MetafieldsSet_Metafields_Owner_Article(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_Article? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // GetType() returns the runtime type, so a subclass instance never matches a base
            // instance here. This keeps x.Equals(y) and y.Equals(x) returning the same value.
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

            // The cast cannot throw, because the GetType check above has already proved that obj
            // is exactly this type.
            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_Article)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // The formula ignores the class, so owners of different kinds with equal Ids get
                // equal hashes. That is allowed, because in hashed collections Equals, not the
                // hash, makes the final decision.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// An immutable owner record: Id is assigned once in the constructor and has no setter, so an
    /// instance keeps its hash while it sits in a HashSet or serves as a Dictionary key.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_Blog
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_Blog>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        public SetMetafields_MetafieldsSet_Metafields_Owner_Blog(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_Blog? other)
        {
            // Returning false for null first means x.Equals(null) never dereferences the argument.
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

            return
                Id.Equals(other.Id)
                ;
        }

        /// <summary>
        /// The object overload repeats the null, reference and type tests. An argument of any other
        /// type therefore yields false, and the cast on the last line is reached only for this
        /// exact type.
        /// </summary>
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

            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_Blog)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // Worked values: h = 2 gives 397 * 2 = 794, and 794 ^ 5 = 799; h = 0 leaves the
                // seed 5.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// An Id-carrying owner case. Two instances built from the same id string are equal and
    /// interchangeable as keys, even though they are distinct objects.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_CartTransform
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_CartTransform>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        /// <summary>
        /// The argument becomes the object's only state. Nothing is validated or normalised, so the
        /// Id is later compared exactly as received.
        /// </summary>
        public SetMetafields_MetafieldsSet_Metafields_Owner_CartTransform(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_CartTransform? other)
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

            // Only Id takes part in equality, because this class has no other fields.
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

            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_CartTransform)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // 397 is odd, so multiplying by it is one-to-one on 32-bit integers, and XOR with
                // 5 is one-to-one as well. Two different Id hashes therefore never produce the
                // same final hash for this class.
                var hash = 5;
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// An owner case holding only an Id. Through Equals(object) it is matched against other owners
    /// by exact class first, so it does not equal an owner of another kind.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_Collection
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_Collection>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        public SetMetafields_MetafieldsSet_Metafields_Owner_Collection(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_Collection? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Only a subclass of this class can reach this typed overload with a different runtime
            // type, and this check makes such an instance unequal to a plain one.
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

            // Delegating to the typed overload keeps the Id comparison in one place for both entry
            // points.
            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_Collection)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // For h = -1, 397 * h = -397, and -397 ^ 5 = -394. Negative results are valid hash
                // codes.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// An Id-only owner case. For this class, equality means an identical runtime class plus an
    /// equal Id, nothing more.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_Company
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_Company>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        /// <summary>
        /// A null id is accepted here but makes Equals and GetHashCode throw NullReferenceException
        /// at the point of use, so the non-null precondition falls on the caller.
        /// </summary>
        public SetMetafields_MetafieldsSet_Metafields_Owner_Company(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_Company? other)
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

            // This is an ordinal comparison, so Ids that differ only in letter case or in Unicode
            // normalisation form are treated as different.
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

            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_Company)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // For h = 3: 397 * 3 = 1191, and 1191 ^ 5 = 1186.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// An owner case carrying an Id, reachable both through the owner interface and through
    /// IMetafieldOwnerId.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_CompanyLocation
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_CompanyLocation>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        public SetMetafields_MetafieldsSet_Metafields_Owner_CompanyLocation(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_CompanyLocation? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // This check must follow the null test, since other.GetType() would throw on null. It
            // follows the reference test so that a self-comparison returns early.
            if (other.GetType() != GetType())
            {
                return false;
            }

            return
                Id.Equals(other.Id)
                ;
        }

        /// <summary>
        /// Overriding object.Equals means collections and any caller holding the object as object
        /// use Id-based equality rather than reference identity.
        /// </summary>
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

            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_CompanyLocation)obj);
        }

        /// <summary>
        /// Id has no setter, so the hash is fixed for the object's lifetime. The attribute only
        /// silences an analyzer rule about mutable members in GetHashCode.
        /// </summary>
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
    /// An Id-only owner case. In a set or as dictionary keys, two Customer owners with the same Id
    /// collapse into one entry.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_Customer
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_Customer>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        /// <summary>
        /// This is the only constructor shown, and it always assigns Id, so every instance has its
        /// Id set at creation.
        /// </summary>
        public SetMetafields_MetafieldsSet_Metafields_Owner_Customer(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_Customer? other)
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

            // A case-sensitive ordinal test on the single field decides equality.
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

            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_Customer)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // For h = 10: 397 * 10 = 3970, and 3970 ^ 5 = 3975.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// An owner case with no fields that does not implement IMetafieldOwnerId. Code that reads an
    /// owner's Id through that interface has to handle this class separately.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_CustomerSegmentMember
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_CustomerSegmentMember>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
    {
        /// <summary>
        /// The constructor is parameterless because there is no state to capture, so every instance
        /// is interchangeable with any other instance of this class.
        /// </summary>
        public SetMetafields_MetafieldsSet_Metafields_Owner_CustomerSegmentMember()
        {
        }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_CustomerSegmentMember? other)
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

            // With no fields, passing the null, reference and exact-type checks is enough, so any
            // two instances of exactly this class are equal.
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

            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_CustomerSegmentMember)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // Nothing is mixed in, so every instance hashes to the seed 5, which is consistent
                // with all instances being equal.
                var hash = 5;

                return hash;
            }
        }
    }

    /// <summary>
    /// An Id-carrying owner case. Instances are equal by Id within this exact class, and equal Ids
    /// give equal hash codes, as hashed collections require.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_DeliveryCustomization
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_DeliveryCustomization>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        public SetMetafields_MetafieldsSet_Metafields_Owner_DeliveryCustomization(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_DeliveryCustomization? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // For a typed argument, only a subclass instance can differ in runtime type. This test
            // makes such an instance unequal to one of this exact class.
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

            // A caller holding this owner as object, or passing an argument typed as object, ends
            // up here and gets the same Id-based answer as from the typed overload.
            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_DeliveryCustomization)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // For h = 4: 397 * 4 = 1588, and 1588 ^ 5 = 1585.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// Another Id-only owner case. It differs from its siblings only in runtime type, which is what
    /// the equality checks use to keep the kinds apart.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_DiscountAutomaticNode
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_DiscountAutomaticNode>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        /// <summary>
        /// The Id is kept verbatim and later comparisons are exact, so any trimming or case folding
        /// has to happen before construction.
        /// </summary>
        public SetMetafields_MetafieldsSet_Metafields_Owner_DiscountAutomaticNode(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_DiscountAutomaticNode? other)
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

            // Returns true only when both Ids have the same length and identical characters in the
            // same order.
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

            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_DiscountAutomaticNode)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // Large hashes wrap: for h = int.MaxValue, 397 * h wraps to 2147483251 under
                // unchecked, and 2147483251 ^ 5 = 2147483254.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// An Id-carrying owner case with the same structure as DiscountAutomaticNode and DiscountNode.
    /// Equals(object) keeps the three apart even when their Ids match.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_DiscountCodeNode
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_DiscountCodeNode>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        public SetMetafields_MetafieldsSet_Metafields_Owner_DiscountCodeNode(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        /// <summary>
        /// The order of the checks matters. Null comes first so nothing is dereferenced, reference
        /// equality second as a fast path, runtime type third, and the Id last.
        /// </summary>
        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_DiscountCodeNode? other)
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

            // This cast is guarded by the exact-type check just above, so it cannot raise
            // InvalidCastException.
            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_DiscountCodeNode)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // For h = -2: 397 * -2 = -794, and -794 ^ 5 = -797.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// An Id-only owner case. A DiscountNode and a DiscountCodeNode with identical Ids share a hash
    /// code but are not equal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_DiscountNode
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_DiscountNode>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        public SetMetafields_MetafieldsSet_Metafields_Owner_DiscountNode(
            string id
            )
        {
            Id = id;
        }

        /// <summary>
        /// Id is exposed directly and through IMetafieldOwnerId, which this class implements.
        /// </summary>
        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_DiscountNode? other)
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

            // The Id is the whole identity of this owner once the runtime types are known to
            // match.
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

            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_DiscountNode)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // XOR with 5 flips only bits 0 and 2 of 397 * h, so the seed shifts the value
                // without merging any two distinct products.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// An Id-carrying owner case. Equality and hashing depend on nothing but Id and the exact
    /// class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_DraftOrder
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_DraftOrder>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        /// <summary>
        /// A single-argument constructor; the object has no mutable state after it returns.
        /// </summary>
        public SetMetafields_MetafieldsSet_Metafields_Owner_DraftOrder(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_DraftOrder? other)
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

            // The comparison is ordinal, so its result does not depend on the current culture.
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

            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_DraftOrder)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // For h = 100: 397 * 100 = 39700, and 39700 ^ 5 = 39697.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// An Id-carrying owner case. The concrete class tells which kind of owner this is, and Id
    /// tells which object of that kind.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_FulfillmentConstraintRule
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_FulfillmentConstraintRule>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        public SetMetafields_MetafieldsSet_Metafields_Owner_FulfillmentConstraintRule(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_FulfillmentConstraintRule? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Without this test, a derived class could compare equal to a base instance in one
            // direction but not the other.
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

            // Reached only for an object whose runtime type is exactly this class, so the typed
            // overload receives a non-null argument of the right type.
            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_FulfillmentConstraintRule)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // For h = 5: 397 * 5 = 1985, and 1985 ^ 5 = 1988.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// An Id-only owner case. Like the other Id-carrying owners, it implements both the owner
    /// interface and IMetafieldOwnerId.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_GiftCardCashOutTransaction
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_GiftCardCashOutTransaction>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        /// <summary>
        /// The id argument must be non-null, because it is dereferenced later by Equals and
        /// GetHashCode.
        /// </summary>
        public SetMetafields_MetafieldsSet_Metafields_Owner_GiftCardCashOutTransaction(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_GiftCardCashOutTransaction? other)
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

            // Equal Ids under ordinal comparison make two instances of this class equal, even if
            // they were built from separate responses.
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

            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_GiftCardCashOutTransaction)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // For h = 1: 397, then 397 ^ 5 = 392. A null Id would throw here before any
                // hashing.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// An Id-carrying owner case. It is kept apart from the other gift-card owner cases only by its
    /// runtime type, because all three hold nothing but an Id.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_GiftCardCreditTransaction
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_GiftCardCreditTransaction>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        public SetMetafields_MetafieldsSet_Metafields_Owner_GiftCardCreditTransaction(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_GiftCardCreditTransaction? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // This check is what distinguishes a subclass instance with the same Id; comparing Ids
            // alone would treat them as equal.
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

            // The typed overload performs the Id comparison after the cast, so both Equals paths
            // agree for the same pair.
            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_GiftCardCreditTransaction)obj);
        }

        /// <summary>
        /// Id is read-only after construction, so the hash stays stable for the object's lifetime;
        /// the attribute only suppresses an analyzer warning.
        /// </summary>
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
    /// An Id-only owner case. Its hash matches the other gift-card owner cases for equal Ids, while
    /// Equals(object) still keeps them apart by type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_GiftCardDebitTransaction
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_GiftCardDebitTransaction>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        /// <summary>
        /// The constructor takes the Id exactly as given, with no null check and no normalisation.
        /// </summary>
        public SetMetafields_MetafieldsSet_Metafields_Owner_GiftCardDebitTransaction(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_GiftCardDebitTransaction? other)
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

            // Ordinal comparison: "x-1" and "X-1" are different Ids.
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

            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_GiftCardDebitTransaction)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // For h = 2: 794, and 794 ^ 5 = 799. unchecked keeps larger h values from throwing
                // on overflow.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// The second owner case with no fields and without IMetafieldOwnerId. An Image owner and a
    /// CustomerSegmentMember owner both hash to 5 but are unequal because of the type check.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_Image
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_Image>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
    {
        /// <summary>
        /// Nothing to store, so any Image owner instance is equivalent to any other.
        /// </summary>
        public SetMetafields_MetafieldsSet_Metafields_Owner_Image()
        {
        }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_Image? other)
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

            // After the type check there are no fields left to compare, so every two instances of
            // exactly this class are equal.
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

            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_Image)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // The hash is always the seed 5, which matches the rule that equal objects must
                // share a hash.
                var hash = 5;

                return hash;
            }
        }
    }

    /// <summary>
    /// An Id-carrying owner case that can be read through IMetafieldOwnerId like most of its
    /// siblings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_InventoryTransfer
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_InventoryTransfer>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        public SetMetafields_MetafieldsSet_Metafields_Owner_InventoryTransfer(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_InventoryTransfer? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Exact-type matching rather than an is-test, so equality stays symmetric if a
            // subclass is ever used.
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

            // The cast follows the GetType check, so it always succeeds when reached.
            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_InventoryTransfer)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // For h = 3: 1191, and 1191 ^ 5 = 1186.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// An Id-only owner case; two Location owners are equal exactly when their Ids are ordinally
    /// equal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_Location
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_Location>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        /// <summary>
        /// This is the only constructor, and it always sets Id, so there is no instance without an
        /// assigned Id.
        /// </summary>
        public SetMetafields_MetafieldsSet_Metafields_Owner_Location(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_Location? other)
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

            // The single field is compared with string.Equals, so equality is case-sensitive.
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

            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_Location)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // For h = -1: -397, and -397 ^ 5 = -394.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// An Id-carrying owner case; its identity is its class together with its Id.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_Market
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_Market>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        public SetMetafields_MetafieldsSet_Metafields_Owner_Market(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_Market? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // If the runtime types differ, the Ids are never looked at.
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

            // The object overload ends by delegating, so the Id comparison logic exists once per
            // class.
            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_Market)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // For h = 10: 3970, and 3970 ^ 5 = 3975.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// An Id-only owner case. It is not the same class as the field-less Image owner, and the two
    /// never compare equal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_MediaImage
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_MediaImage>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        /// <summary>
        /// A null id would make later comparisons throw, so the caller must supply a non-null
        /// string.
        /// </summary>
        public SetMetafields_MetafieldsSet_Metafields_Owner_MediaImage(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_MediaImage? other)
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

            // Ordinal equality of the Id is the only field test for this class.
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

            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_MediaImage)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // For h = 4: 1588, and 1588 ^ 5 = 1585.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// An Id-carrying owner case; equal Ids within this exact class make instances interchangeable
    /// as set members.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_Order
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_Order>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        public SetMetafields_MetafieldsSet_Metafields_Owner_Order(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_Order? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Must come after the null test, because calling GetType on a null argument would
            // throw.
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

            // Guarded cast; the typed overload then repeats the cheap null and reference tests
            // before comparing Id.
            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_Order)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // For h = 100: 39700, and 39700 ^ 5 = 39697.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// An Id-only owner case, distinguished from its siblings only by runtime type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_Page
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_Page>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        /// <summary>
        /// The Id is stored without trimming or case changes, and later comparisons use it exactly.
        /// </summary>
        public SetMetafields_MetafieldsSet_Metafields_Owner_Page(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_Page? other)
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

            // Same length and the same characters in the same order are required for a match.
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

            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_Page)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // For h = -2: -794, and -794 ^ 5 = -797.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// An Id-carrying owner case that also exposes its Id through IMetafieldOwnerId.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_PaymentCustomization
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_PaymentCustomization>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        public SetMetafields_MetafieldsSet_Metafields_Owner_PaymentCustomization(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_PaymentCustomization? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Keeps a subclass instance from matching a plain instance with the same Id, which
            // preserves symmetric equality.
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

            // Reached only when obj is exactly this class, after null and reference checks have
            // already run.
            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_PaymentCustomization)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // For h = 5: 1985, and 1985 ^ 5 = 1988.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// An Id-only owner case. Two Product owners built from the same Id string collapse into one
    /// entry when used as keys.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_Product
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_Product>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        /// <summary>
        /// The argument is assigned directly and is the object's only state.
        /// </summary>
        public SetMetafields_MetafieldsSet_Metafields_Owner_Product(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_Product? other)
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

            // The comparison is case-sensitive and culture-independent because
            // string.Equals(string) is ordinal.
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

            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_Product)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // For h = int.MaxValue, 397 * h wraps to 2147483251, and 2147483251 ^ 5 =
                // 2147483254; unchecked makes this wrap instead of throw.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// An Id-carrying owner case. With equal Ids it hashes the same as a Product owner, but
    /// Equals(object) separates the two by type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_ProductVariant
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_ProductVariant>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        /// <summary>
        /// id must be non-null, because Equals and GetHashCode dereference Id without a check.
        /// </summary>
        public SetMetafields_MetafieldsSet_Metafields_Owner_ProductVariant(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_ProductVariant? other)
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

            // Only the Id is compared once the runtime types are known to match.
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

            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_ProductVariant)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // For h = 1: 397, and 397 ^ 5 = 392.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// An Id-only owner case; its Id is readable directly or through IMetafieldOwnerId.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_SellingPlan
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_SellingPlan>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        public SetMetafields_MetafieldsSet_Metafields_Owner_SellingPlan(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_SellingPlan? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Because this typed overload can receive a subclass instance, the exact-type test is
            // what makes such an instance unequal.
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

            // Delegates after the checks so that both overloads share one Id comparison.
            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_SellingPlan)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // For h = 2: 794, and 794 ^ 5 = 799.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// An Id-carrying owner case; equality and hashing read only Id and the exact class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_Shop
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_Shop>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        /// <summary>
        /// The Id is set once here and cannot be changed later, because the property has no setter.
        /// </summary>
        public SetMetafields_MetafieldsSet_Metafields_Owner_Shop(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_Shop? other)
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

            // Ordinal comparison: Ids differing only in case are different shops here.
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

            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_Shop)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // For h = 0 the product is 0, so the hash stays at the seed 5.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// An Id-only owner case, and the last of the Id-carrying owners; it follows the same equality
    /// and hashing scheme as the others.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SetMetafields_MetafieldsSet_Metafields_Owner_Validation
        : global::System.IEquatable<SetMetafields_MetafieldsSet_Metafields_Owner_Validation>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_Metafields_Owner
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IMetafieldOwnerId
    {
        public SetMetafields_MetafieldsSet_Metafields_Owner_Validation(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(SetMetafields_MetafieldsSet_Metafields_Owner_Validation? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // A runtime-type mismatch returns false before the Ids are compared.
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

            // The cast cannot fail, because obj was shown above to have exactly this runtime type.
            return Equals((SetMetafields_MetafieldsSet_Metafields_Owner_Validation)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // For h = 3: 1191, and 1191 ^ 5 = 1186. Equal Ids always give equal hashes for
                // this class.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface ISetMetafields_MetafieldsSet_UserErrors_MetafieldsSetUserError
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ISetMetafields_MetafieldsSet_UserErrors
    {
    }
}
