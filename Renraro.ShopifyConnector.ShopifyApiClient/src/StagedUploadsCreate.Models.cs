/*
 * Result model for the staged-uploads-create GraphQL operation. A result wraps one payload, the
 * payload holds an optional list of upload targets and a list of user errors, each target holds
 * two optional URIs and a list of name/value parameters, and each user error holds a list of field
 * strings and a message. Every class has get-only members set by its constructor and compares by
 * value: Equals(object) checks for null, the same reference and the exact runtime type before it
 * hands off to the typed Equals, which compares members and lists element by element. GetHashCode
 * starts at 5 and XORs in 397 times the hash of each non-null member and each list element.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Top-level result whose only member is the payload, so two results are equal exactly when
    /// their payloads are equal under the payload's own Equals.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class StagedUploadsCreateResult
        : IEquatable<StagedUploadsCreateResult>, IStagedUploadsCreateResult
    {
        public StagedUploadsCreateResult(
            IStagedUploadsCreate_StagedUploadsCreate stagedUploadsCreate)
        {
            StagedUploadsCreate = stagedUploadsCreate;
        }

        public IStagedUploadsCreate_StagedUploadsCreate StagedUploadsCreate { get; }

        public virtual bool Equals(StagedUploadsCreateResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Requiring the exact runtime type means an instance of a derived class never equals a
            // base instance, even with the same payload, so a.Equals(b) and b.Equals(a) agree.
            if (other.GetType() != GetType())
            {
                return false;
            }

            return StagedUploadsCreate.Equals(other.StagedUploadsCreate);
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

            // The cast cannot fail because the checks above have already matched the runtime type.
            return Equals((StagedUploadsCreateResult)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Example: a payload whose hash is h gives 5 ^ (397 * h), and unchecked lets that
                // product wrap around instead of throwing when it leaves the int range.
                var hash = 5;

                hash ^= 397 * StagedUploadsCreate.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// Holds the targets and errors of one staged-uploads-create call; StagedTargets is declared
    /// nullable while UserErrors is not.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class StagedUploadsCreate_StagedUploadsCreate_StagedUploadsCreatePayload
        : IEquatable<StagedUploadsCreate_StagedUploadsCreate_StagedUploadsCreatePayload>, IStagedUploadsCreate_StagedUploadsCreate
    {
        /// <summary>
        /// Keeps the list references passed in; nothing is copied or validated.
        /// </summary>
        public StagedUploadsCreate_StagedUploadsCreate_StagedUploadsCreatePayload(
            IReadOnlyList<IStagedUploadsCreate_StagedUploadsCreate_StagedTargets>? stagedTargets,
            IReadOnlyList<IStagedUploadsCreate_StagedUploadsCreate_UserErrors> userErrors)
        {
            StagedTargets = stagedTargets;
            UserErrors = userErrors;
        }

        public IReadOnlyList<IStagedUploadsCreate_StagedUploadsCreate_StagedTargets>? StagedTargets { get; }

        public IReadOnlyList<IStagedUploadsCreate_StagedUploadsCreate_UserErrors> UserErrors { get; }

        public virtual bool Equals(StagedUploadsCreate_StagedUploadsCreate_StagedUploadsCreatePayload? other)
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

            // Both lists go through ComparisonHelper.SequenceEqual instead of a reference
            // comparison, and both comparisons must succeed.
            return ComparisonHelper.SequenceEqual(StagedTargets, other.StagedTargets) &&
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

            return Equals((StagedUploadsCreate_StagedUploadsCreate_StagedUploadsCreatePayload)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // A null target list adds nothing, so for hashing it behaves like an empty list
                // and leaves hash unchanged for that member.
                if (StagedTargets is not null)
                {
                    foreach (var item in StagedTargets)
                    {
                        // XOR ignores element order, so targets [a, b] and [b, a] hash alike, and
                        // equal elements cancel: [a, a] contributes 397*h ^ 397*h = 0.
                        hash ^= 397 * item.GetHashCode();
                    }
                }

                // User errors are XORed into the same accumulator as the targets, so which of the
                // two lists an element came from does not change the hash.
                foreach (var item in UserErrors)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// One upload target with two optional URIs and the name/value parameters listed for it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class StagedUploadsCreate_StagedUploadsCreate_StagedTargets_StagedMediaUploadTarget
        : IEquatable<StagedUploadsCreate_StagedUploadsCreate_StagedTargets_StagedMediaUploadTarget>, IStagedUploadsCreate_StagedUploadsCreate_StagedTargets
    {
        public StagedUploadsCreate_StagedUploadsCreate_StagedTargets_StagedMediaUploadTarget(
            global::System.Uri? url,
            global::System.Uri? resourceUrl,
            IReadOnlyList<IStagedUploadsCreate_StagedUploadsCreate_StagedTargets_Parameters> parameters)
        {
            Url = url;
            ResourceUrl = resourceUrl;
            Parameters = parameters;
        }

        public global::System.Uri? Url { get; }

        public global::System.Uri? ResourceUrl { get; }

        public IReadOnlyList<IStagedUploadsCreate_StagedUploadsCreate_StagedTargets_Parameters> Parameters { get; }

        public virtual bool Equals(StagedUploadsCreate_StagedUploadsCreate_StagedTargets_StagedMediaUploadTarget? other)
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

            // Each URI matches when both sides are null, or when this side is non-null and
            // Uri.Equals the other; && binds tighter than ||, so each parenthesized pair reads as
            // (both null) or (this non-null and equal).
            return (Url is null && other.Url is null ||
                Url is not null && Url.Equals(other.Url)) &&
                (ResourceUrl is null && other.ResourceUrl is null ||
                ResourceUrl is not null && ResourceUrl.Equals(other.ResourceUrl)) &&
                ComparisonHelper.SequenceEqual(Parameters, other.Parameters);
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

            return Equals((StagedUploadsCreate_StagedUploadsCreate_StagedTargets_StagedMediaUploadTarget)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // Null URIs are skipped, so Url = null with ResourceUrl = u hashes the same as Url
                // = u with ResourceUrl = null, both 5 ^ 397*hash(u); Equals still tells the two
                // apart.
                if (Url is not null)
                {
                    hash ^= 397 * Url.GetHashCode();
                }

                if (ResourceUrl is not null)
                {
                    hash ^= 397 * ResourceUrl.GetHashCode();
                }

                foreach (var item in Parameters)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// A single name/value pair of a target; both strings are declared non-nullable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class StagedUploadsCreate_StagedUploadsCreate_StagedTargets_Parameters_StagedUploadParameter
        : IEquatable<StagedUploadsCreate_StagedUploadsCreate_StagedTargets_Parameters_StagedUploadParameter>, IStagedUploadsCreate_StagedUploadsCreate_StagedTargets_Parameters
    {
        public StagedUploadsCreate_StagedUploadsCreate_StagedTargets_Parameters_StagedUploadParameter(
            string name,
            string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public string Value { get; }

        public virtual bool Equals(StagedUploadsCreate_StagedUploadsCreate_StagedTargets_Parameters_StagedUploadParameter? other)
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

            // string.Equals here is ordinal and case-sensitive, so names that differ only in
            // letter case are unequal.
            return Name.Equals(other.Name) &&
                Value.Equals(other.Value);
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

            return Equals((StagedUploadsCreate_StagedUploadsCreate_StagedTargets_Parameters_StagedUploadParameter)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // Name and Value share the same multiplier and XOR, so swapping them gives the
                // same hash, and equal strings cancel: Name = Value = "x" gives 5 ^ 397*h ^ 397*h
                // = 5.
                hash ^= 397 * Name.GetHashCode();

                hash ^= 397 * Value.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// One user error with a list of field strings and a message text, both compared by value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class StagedUploadsCreate_StagedUploadsCreate_UserErrors_UserError
        : IEquatable<StagedUploadsCreate_StagedUploadsCreate_UserErrors_UserError>, IStagedUploadsCreate_StagedUploadsCreate_UserErrors
    {
        public StagedUploadsCreate_StagedUploadsCreate_UserErrors_UserError(
            IReadOnlyList<string> field,
            string message)
        {
            Field = field;
            Message = message;
        }

        public IReadOnlyList<string> Field { get; }

        public string Message { get; }

        public virtual bool Equals(StagedUploadsCreate_StagedUploadsCreate_UserErrors_UserError? other)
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

            // The field list is compared through ComparisonHelper.SequenceEqual and the message
            // with ordinal string equality; both must match.
            return ComparisonHelper.SequenceEqual(Field, other.Field) &&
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

            return Equals((StagedUploadsCreate_StagedUploadsCreate_UserErrors_UserError)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // Field strings and Message feed one XOR accumulator, so an error with Field ["a"]
                // and Message "b" hashes the same as one with Field ["b"] and Message "a".
                foreach (var item in Field)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                hash ^= 397 * Message.GetHashCode();

                return hash;
            }
        }
    }
}
