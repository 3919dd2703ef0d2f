/*
 * Prepares a file-update request for the FileUpdateInput schema type. FileUpdateInput keeps each
 * of its seven fields next to a flag set by its setter. The formatter reads those flags through
 * IFileUpdateInputInfo to choose which of id, alt, originalSource, previewImageSource, filename,
 * referencesToAdd and referencesToRemove to send, in that order. Id is required and formatted as
 * an ID, the four optional strings use the String formatter, and the two reference lists are
 * formatted element by element with the ID formatter. Equality and hashing cover the values, and
 * the lists are compared item by item.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class FileUpdateInputInputValueFormatter : global::StrawberryShake.Serialization.IInputObjectFormatter
    {

        private global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;

        public string TypeName => "FileUpdateInput";

        /// <summary>
        /// Id and both reference lists rely on _iDFormatter, so both formatters must be assigned
        /// here before Format is called.
        /// </summary>
        public void Initialize(global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            this._iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            this._stringFormatter = serializerResolver.GetInputValueFormatter("String")!;
        }

        /// <summary>
        /// A null argument returns null. Any type other than FileUpdateInput throws
        /// ArgumentException.
        /// </summary>
        public object Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null!;
            }

            // The same object is matched twice, once for its values and once for the explicitly
            // implemented set flags.
            if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.FileUpdateInput input ||
                runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileUpdateInputInfo properties)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            // Example: an update with Id = "file-1", Alt = null and ReferencesToAdd = ["r1", "r2"]
            // yields three pairs. These are id, alt with a null value, and referencesToAdd holding
            // a two-item list. Fields that were never assigned add nothing.
            var fields = new List<KeyValuePair<string, object?>>();
            if (properties.IsIdSet) fields.Add(new KeyValuePair<string, object?>("id", this.FormatId(input.Id)));
            if (properties.IsAltSet) fields.Add(new KeyValuePair<string, object?>("alt", this.FormatAlt(input.Alt)));
            if (properties.IsOriginalSourceSet) fields.Add(new KeyValuePair<string, object?>("originalSource", this.FormatOriginalSource(input.OriginalSource)));
            if (properties.IsPreviewImageSourceSet) fields.Add(new KeyValuePair<string, object?>("previewImageSource", this.FormatPreviewImageSource(input.PreviewImageSource)));
            if (properties.IsFilenameSet) fields.Add(new KeyValuePair<string, object?>("filename", this.FormatFilename(input.Filename)));
            if (properties.IsReferencesToAddSet) fields.Add(new KeyValuePair<string, object?>("referencesToAdd", this.FormatReferencesToAdd(input.ReferencesToAdd)));
            if (properties.IsReferencesToRemoveSet) fields.Add(new KeyValuePair<string, object?>("referencesToRemove", this.FormatReferencesToRemove(input.ReferencesToRemove)));
            return fields;
        }


        /// <summary>
        /// Id is the only required field here, so a set but null Id throws ArgumentNullException.
        /// </summary>
        private object FormatId(string input)
        {
            if (input is null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            return this._iDFormatter.Format(input)!;
        }


        /// <summary>
        /// A null Alt is kept as an explicit null. The three other optional string formatters below
        /// work the same way.
        /// </summary>
        private object? FormatAlt(string? input)
        {
            if (input is null)
            {
                return input;
            }
            return this._stringFormatter.Format(input);
        }


        private object? FormatOriginalSource(string? input)
        {
            if (input is null)
            {
                return input;
            }
            return this._stringFormatter.Format(input);
        }


        private object? FormatPreviewImageSource(string? input)
        {
            if (input is null)
            {
                return input;
            }
            return this._stringFormatter.Format(input);
        }


        private object? FormatFilename(string? input)
        {
            if (input is null)
            {
                return input;
            }
            return this._stringFormatter.Format(input);
        }


        /// <summary>
        /// A null list is sent as null and an empty list as an empty list, so the two stay distinct
        /// in the request. Each element is formatted as an ID into a new List&lt;object&gt;,
        /// keeping the input order.
        /// </summary>
        private object? FormatReferencesToAdd(global::System.Collections.Generic.IReadOnlyList<string>? input)
        {
            if (input is null)
            {
                return input;
            }
            var input_list = new global::System.Collections.Generic.List<object>();
            foreach (var input_elm in input)
            {
                // A null element throws ArgumentNullException, and no partial list is returned.
                if (input_elm is null)
                {
                    throw new ArgumentNullException(nameof(input_elm));
                }
                input_list.Add(this._iDFormatter.Format(input_elm)!);
            }
            return input_list;
        }


        /// <summary>
        /// Follows the same rules as FormatReferencesToAdd: null stays null, elements may not be
        /// null, and order is kept.
        /// </summary>
        private object? FormatReferencesToRemove(global::System.Collections.Generic.IReadOnlyList<string>? input)
        {
            if (input is null)
            {
                return input;
            }
            var input_list = new global::System.Collections.Generic.List<object>();
            foreach (var input_elm in input)
            {
                if (input_elm is null)
                {
                    throw new ArgumentNullException(nameof(input_elm));
                }
                input_list.Add(this._iDFormatter.Format(input_elm)!);
            }
            return input_list;
        }

    }

    /// <summary>
    /// Mutable file-update input in which every setter records that its field was assigned. The
    /// formatter checks these flags.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class FileUpdateInput
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileUpdateInputInfo
            , global::System.IEquatable<global::Renraro.ShopifyConnector.ShopifyApiClient.FileUpdateInput>
    {
        private string _value_id = default!;
        private bool _set_id;
        private string? _value_alt;
        private bool _set_alt;
        private string? _value_originalSource;
        private bool _set_originalSource;
        private string? _value_previewImageSource;
        private bool _set_previewImageSource;
        private string? _value_filename;
        private bool _set_filename;
        /// <summary>
        /// The setter stores the caller's list reference without copying it. Later changes to that
        /// list therefore show up in formatting, equality and hashing.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<string>? _value_referencesToAdd;
        private bool _set_referencesToAdd;
        private global::System.Collections.Generic.IReadOnlyList<string>? _value_referencesToRemove;
        private bool _set_referencesToRemove;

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

            return Equals((FileUpdateInput)obj);
        }

        /// <summary>
        /// Compares values only, not set flags. Optional strings match when both are null or equal.
        /// The two lists go through ComparisonHelper.SequenceEqual, so they are compared element by
        /// element rather than by reference.
        /// </summary>
        public virtual bool Equals(FileUpdateInput? other)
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
            return Id.Equals(other.Id)
                && (Alt is null && other.Alt is null || Alt is not null && Alt.Equals(other.Alt))
                && (OriginalSource is null && other.OriginalSource is null || OriginalSource is not null && OriginalSource.Equals(other.OriginalSource))
                && (PreviewImageSource is null && other.PreviewImageSource is null || PreviewImageSource is not null && PreviewImageSource.Equals(other.PreviewImageSource))
                && (Filename is null && other.Filename is null || Filename is not null && Filename.Equals(other.Filename))
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(ReferencesToAdd, other.ReferencesToAdd)
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(ReferencesToRemove, other.ReferencesToRemove);
        }

        /// <summary>
        /// Seeds the hash with 5 and XORs in 397 times each non-null value's hash. Each list item
        /// is mixed in separately, and because XOR is order-independent, the order of items does
        /// not change the result.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                hash ^= (397 * this.Id.GetHashCode());
                if (this.Alt is not null)
                {
                    hash ^= (397 * this.Alt.GetHashCode());
                }

                if (this.OriginalSource is not null)
                {
                    hash ^= (397 * this.OriginalSource.GetHashCode());
                }

                if (this.PreviewImageSource is not null)
                {
                    hash ^= (397 * this.PreviewImageSource.GetHashCode());
                }

                if (this.Filename is not null)
                {
                    hash ^= (397 * this.Filename.GetHashCode());
                }

                // Null lists are skipped, and an empty list adds nothing, so the two hash the
                // same.
                if (this.ReferencesToAdd is not null)
                {
                    foreach (var item_1 in this.ReferencesToAdd)
                    {
                        hash ^= (397 * item_1.GetHashCode());
                    }
                }

                if (this.ReferencesToRemove is not null)
                {
                    foreach (var item_1 in this.ReferencesToRemove)
                    {
                        hash ^= (397 * item_1.GetHashCode());
                    }
                }

                return hash;
            }
        }

        public string Id
        {
            get => _value_id;
            set
            {
                // Until this setter runs, Id is not sent at all, because the formatter sees
                // IsIdSet as false.
                _set_id = true;
                _value_id = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileUpdateInputInfo.IsIdSet => _set_id;

        public string? Alt
        {
            get => _value_alt;
            set
            {
                _set_alt = true;
                _value_alt = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileUpdateInputInfo.IsAltSet => _set_alt;

        public string? OriginalSource
        {
            get => _value_originalSource;
            set
            {
                _set_originalSource = true;
                _value_originalSource = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileUpdateInputInfo.IsOriginalSourceSet => _set_originalSource;

        public string? PreviewImageSource
        {
            get => _value_previewImageSource;
            set
            {
                _set_previewImageSource = true;
                _value_previewImageSource = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileUpdateInputInfo.IsPreviewImageSourceSet => _set_previewImageSource;

        public string? Filename
        {
            get => _value_filename;
            set
            {
                _set_filename = true;
                _value_filename = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileUpdateInputInfo.IsFilenameSet => _set_filename;

        public global::System.Collections.Generic.IReadOnlyList<string>? ReferencesToAdd
        {
            get => _value_referencesToAdd;
            set
            {
                // Assigning null here still marks ReferencesToAdd as set, so the request carries
                // an explicit null for it.
                _set_referencesToAdd = true;
                _value_referencesToAdd = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileUpdateInputInfo.IsReferencesToAddSet => _set_referencesToAdd;

        public global::System.Collections.Generic.IReadOnlyList<string>? ReferencesToRemove
        {
            get => _value_referencesToRemove;
            set
            {
                _set_referencesToRemove = true;
                _value_referencesToRemove = value;
            }
        }

        /// <summary>
        /// The formatter reads this flag only through IFileUpdateInputInfo, the same as the other
        /// flags above.
        /// </summary>
        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileUpdateInputInfo.IsReferencesToRemoveSet => _set_referencesToRemove;
    }
}
