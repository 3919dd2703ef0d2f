/*
 * Turns a staged-upload request object into the ordered list of name/value pairs that the
 * serializer sends as the StagedUploadInput argument. StagedUploadInput stores a value and a set
 * flag for each of its five fields, and the formatter reads those flags through
 * IStagedUploadInputInfo so that only assigned fields are sent. Each set value goes to a scalar or
 * enum formatter that Initialize looks up from the serializer resolver, so Initialize must run
 * before Format. The class also defines value equality and a matching hash over the field values.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class StagedUploadInputInputValueFormatter : global::StrawberryShake.Serialization.IInputObjectFormatter
    {

        private global::StrawberryShake.Serialization.IInputValueFormatter _stagedUploadTargetGenerateUploadResourceFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _stagedUploadHttpMethodTypeFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _unsignedInt64Formatter = default!;

        public string TypeName => "StagedUploadInput";

        /// <summary>
        /// Looks each formatter up by its schema type name. Filename and MimeType share the one
        /// String formatter.
        /// </summary>
        public void Initialize(global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            this._stagedUploadTargetGenerateUploadResourceFormatter = serializerResolver.GetInputValueFormatter("StagedUploadTargetGenerateUploadResource");
            this._stringFormatter = serializerResolver.GetInputValueFormatter("String");
            this._stagedUploadHttpMethodTypeFormatter = serializerResolver.GetInputValueFormatter("StagedUploadHttpMethodType");
            this._unsignedInt64Formatter = serializerResolver.GetInputValueFormatter("UnsignedInt64")!;
        }

        /// <summary>
        /// Returns a List of KeyValuePair entries rather than a dictionary. The fields always
        /// appear in the order resource, filename, mimeType, httpMethod, fileSize, whatever order
        /// the setters ran in.
        /// </summary>
        public object Format(object? runtimeValue)
        {
            // A null argument yields null, not an empty field list.
            if (runtimeValue is null)
            {
                return null!;
            }

            // Both patterns bind the same object. input gives the field values, and properties
            // gives the set flags, which the class exposes only through explicit interface
            // members. Any other runtime type throws ArgumentException.
            if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadInput input ||
                runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.IStagedUploadInputInfo properties)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            // Example: if only Filename = "a.png" and MimeType = "image/png" were assigned, the
            // list holds exactly two pairs, filename and mimeType. Resource, httpMethod and
            // fileSize are left out of the request entirely.
            var fields = new List<KeyValuePair<string, object?>>();
            if (properties.IsResourceSet) fields.Add(new KeyValuePair<string, object?>("resource", this.FormatResource(input.Resource)));
            if (properties.IsFilenameSet) fields.Add(new KeyValuePair<string, object?>("filename", this.FormatFilename(input.Filename)));
            if (properties.IsMimeTypeSet) fields.Add(new KeyValuePair<string, object?>("mimeType", this.FormatMimeType(input.MimeType)));
            if (properties.IsHttpMethodSet) fields.Add(new KeyValuePair<string, object?>("httpMethod", this.FormatHttpMethod(input.HttpMethod)));
            if (properties.IsFileSizeSet) fields.Add(new KeyValuePair<string, object?>("fileSize", this.FormatFileSize(input.FileSize)));
            return fields;
        }


        private object FormatResource(global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource input)
        {
            return this._stagedUploadTargetGenerateUploadResourceFormatter.Format(input)!;
        }


        /// <summary>
        /// Filename and MimeType are non-nullable here. A set but null value throws
        /// ArgumentNullException instead of being sent as null, and FormatMimeType follows the same
        /// rule.
        /// </summary>
        private object FormatFilename(string input)
        {
            if (input is null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            return this._stringFormatter.Format(input)!;
        }


        private object FormatMimeType(string input)
        {
            if (input is null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            return this._stringFormatter.Format(input)!;
        }


        /// <summary>
        /// An assigned null HttpMethod is returned as null, so the pair is kept with a null value.
        /// This differs from leaving the field unset, which omits it.
        /// </summary>
        private object? FormatHttpMethod(global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadHttpMethodType? input)
        {
            if (!input.HasValue)
            {
                return input;
            }
            return this._stagedUploadHttpMethodTypeFormatter.Format(input);
        }


        /// <summary>
        /// FileSize is stored as a string and handed unchanged to the UnsignedInt64 formatter. A
        /// null FileSize passes through as an explicit null, the same as HttpMethod.
        /// </summary>
        private object? FormatFileSize(string? input)
        {
            if (input is null)
            {
                return input;
            }
            return this._unsignedInt64Formatter.Format(input);
        }

    }

    /// <summary>
    /// Mutable input object in which every property setter also raises a matching set flag. The
    /// formatter uses these flags to decide what to serialize.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class StagedUploadInput
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IStagedUploadInputInfo
            , global::System.IEquatable<global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadInput>
    {
        /// <summary>
        /// Each value field is paired with a flag. The flag starts false, only the setter makes it
        /// true, and nothing resets it.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource _value_resource = default!;
        private bool _set_resource;
        private string _value_filename = default!;
        private bool _set_filename;
        private string _value_mimeType = default!;
        private bool _set_mimeType;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadHttpMethodType? _value_httpMethod;
        private bool _set_httpMethod;
        private string? _value_fileSize;
        private bool _set_fileSize;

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

            return Equals((StagedUploadInput)obj);
        }

        /// <summary>
        /// Compares field values only, so the set flags play no part. An unset optional field and
        /// one assigned null therefore compare equal, and optional fields match when both are null.
        /// The GetType check makes instances of different subclasses unequal even if their fields
        /// match.
        /// </summary>
        public virtual bool Equals(StagedUploadInput? other)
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
            return Resource.Equals(other.Resource)
                && Filename.Equals(other.Filename)
                && MimeType.Equals(other.MimeType)
                && (HttpMethod is null && other.HttpMethod is null || HttpMethod is not null && HttpMethod.Equals(other.HttpMethod))
                && (FileSize is null && other.FileSize is null || FileSize is not null && FileSize.Equals(other.FileSize));
        }

        /// <summary>
        /// Starts at 5 and XORs in 397 times each field's hash, and unchecked lets the multiply
        /// wrap instead of throwing. Null optional fields are skipped, so equal objects get the
        /// same hash, including two with a null HttpMethod. Because XOR is order-independent, the
        /// order of these steps does not change the result.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                hash ^= (397 * this.Resource.GetHashCode());
                hash ^= (397 * this.Filename.GetHashCode());
                hash ^= (397 * this.MimeType.GetHashCode());
                if (this.HttpMethod.HasValue)
                {
                    hash ^= (397 * this.HttpMethod.GetHashCode());
                }

                if (this.FileSize is not null)
                {
                    hash ^= (397 * this.FileSize.GetHashCode());
                }

                return hash;
            }
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource Resource
        {
            get => _value_resource;
            // Assigning any value, null included, marks the field as set so that it will be
            // serialized.
            set
            {
                _set_resource = true;
                _value_resource = value;
            }
        }

        /// <summary>
        /// Explicit interface implementation keeps the set flags off the public surface. Code reads
        /// them only after casting to IStagedUploadInputInfo.
        /// </summary>
        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IStagedUploadInputInfo.IsResourceSet => _set_resource;

        public string Filename
        {
            get => _value_filename;
            set
            {
                _set_filename = true;
                _value_filename = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IStagedUploadInputInfo.IsFilenameSet => _set_filename;

        public string MimeType
        {
            get => _value_mimeType;
            set
            {
                _set_mimeType = true;
                _value_mimeType = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IStagedUploadInputInfo.IsMimeTypeSet => _set_mimeType;

        public global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadHttpMethodType? HttpMethod
        {
            get => _value_httpMethod;
            set
            {
                _set_httpMethod = true;
                _value_httpMethod = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IStagedUploadInputInfo.IsHttpMethodSet => _set_httpMethod;

        public string? FileSize
        {
            get => _value_fileSize;
            set
            {
                _set_fileSize = true;
                _value_fileSize = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IStagedUploadInputInfo.IsFileSizeSet => _set_fileSize;
    }
}
