using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CollectionInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        private global::StrawberryShake.Serialization.IInputValueFormatter? _stringFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter? _iDFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter? _imageInputFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter? _collectionPublicationInputFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter? _collectionRuleSetInputFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter? _collectionSortOrderFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter? _metafieldInputFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter? _sEOInputFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter? _booleanFormatter;

        public string TypeName
        {
            get
            {
                return @"CollectionInput";
            }
        }

        public void Initialize(global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            this._stringFormatter = serializerResolver.GetInputValueFormatter("String");
            this._iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            this._imageInputFormatter = serializerResolver.GetInputValueFormatter("ImageInput");
            this._collectionPublicationInputFormatter = serializerResolver.GetInputValueFormatter("CollectionPublicationInput");
            this._collectionRuleSetInputFormatter = serializerResolver.GetInputValueFormatter("CollectionRuleSetInput");
            this._collectionSortOrderFormatter = serializerResolver.GetInputValueFormatter("CollectionSortOrder");
            this._metafieldInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldInput");
            this._sEOInputFormatter = serializerResolver.GetInputValueFormatter("SEOInput");
            this._booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
        }

        public object? Format(object? runtimeValue)
        {
            if(runtimeValue is null)
            {
                return null;
            }

            if (!(runtimeValue is CollectionInput inputObject &&
                runtimeValue is Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionInputInfo inputInfo))
            {
                throw new global::System.ArgumentException(@"runtimeValue");
            }

            var fields = new global::System.Collections.Generic.List<KeyValuePair<string, object?>>();

            if (inputInfo.IsDescriptionHtmlSet)
            {
                fields.Add(new KeyValuePair<string, object?>("descriptionHtml", FormatDescriptionHtml(inputObject.DescriptionHtml)));
            }

            if (inputInfo.IsHandleSet)
            {
                fields.Add(new KeyValuePair<string, object?>("handle", FormatHandle(inputObject.Handle)));
            }

            if (inputInfo.IsIdSet)
            {
                fields.Add(new KeyValuePair<string, object?>("id", FormatId(inputObject.Id)));
            }

            if (inputInfo.IsImageSet)
            {
                fields.Add(new KeyValuePair<string, object?>("image", FormatImage(inputObject.Image)));
            }

            if (inputInfo.IsProductsSet)
            {
                fields.Add(new KeyValuePair<string, object?>("products", FormatProducts(inputObject.Products)));
            }

            if (inputInfo.IsPublicationsSet)
            {
                fields.Add(new KeyValuePair<string, object?>("publications", FormatPublications(inputObject.Publications)));
            }

            if (inputInfo.IsRuleSetSet)
            {
                fields.Add(new KeyValuePair<string, object?>("ruleSet", FormatRuleSet(inputObject.RuleSet)));
            }

            if (inputInfo.IsTemplateSuffixSet)
            {
                fields.Add(new KeyValuePair<string, object?>("templateSuffix", FormatTemplateSuffix(inputObject.TemplateSuffix)));
            }

            if (inputInfo.IsSortOrderSet)
            {
                fields.Add(new KeyValuePair<string, object?>("sortOrder", FormatSortOrder(inputObject.SortOrder)));
            }

            if (inputInfo.IsTitleSet)
            {
                fields.Add(new KeyValuePair<string, object?>("title", FormatTitle(inputObject.Title)));
            }

            if (inputInfo.IsMetafieldsSet)
            {
                fields.Add(new KeyValuePair<string, object?>("metafields", FormatMetafields(inputObject.Metafields)));
            }

            if (inputInfo.IsSeoSet)
            {
                fields.Add(new KeyValuePair<string, object?>("seo", FormatSeo(inputObject.Seo)));
            }

            if (inputInfo.IsRedirectNewHandleSet)
            {
                fields.Add(new KeyValuePair<string, object?>("redirectNewHandle", FormatRedirectNewHandle(inputObject.RedirectNewHandle)));
            }

            return fields;
        }

        private object? FormatDescriptionHtml(string? input)
        {
            if(input is null)
            {
                return input;
            }

            return _stringFormatter!.Format(input);
        }

        private object? FormatHandle(string? input)
        {
            if(input is null)
            {
                return input;
            }

            return _stringFormatter!.Format(input);
        }

        private object? FormatId(string? input)
        {
            if(input is null)
            {
                return input;
            }

            return _iDFormatter!.Format(input);
        }

        private object? FormatImage(ImageInput? input)
        {
            if(input is null)
            {
                return input;
            }

            return _imageInputFormatter!.Format(input);
        }

        private object? FormatProducts(global::System.Collections.Generic.IReadOnlyList<string>? input)
        {
            if(input is null)
            {
                return input;
            }

            var elements = new global::System.Collections.Generic.List<object?>();
            foreach (var input_elm in input)
            {
                if(input_elm is null)
                {
                    throw new global::System.ArgumentNullException(nameof(input_elm));
                }
                elements.Add(_iDFormatter!.Format(input_elm));
            }

            return elements;
        }

        private object? FormatPublications(global::System.Collections.Generic.IReadOnlyList<CollectionPublicationInput>? input)
        {
            if(input is null)
            {
                return input;
            }

            var elements = new global::System.Collections.Generic.List<object?>();
            foreach (var input_elm in input)
            {
                if(input_elm is null)
                {
                    throw new global::System.ArgumentNullException(nameof(input_elm));
                }
                elements.Add(_collectionPublicationInputFormatter!.Format(input_elm));
            }

            return elements;
        }

        private object? FormatRuleSet(CollectionRuleSetInput? input)
        {
            if(input is null)
            {
                return input;
            }

            return _collectionRuleSetInputFormatter!.Format(input);
        }

        private object? FormatTemplateSuffix(string? input)
        {
            if(input is null)
            {
                return input;
            }

            return _stringFormatter!.Format(input);
        }

        private object? FormatSortOrder(CollectionSortOrder? input)
        {
            if(!input.HasValue)
            {
                return input;
            }

            return _collectionSortOrderFormatter!.Format(input);
        }

        private object? FormatTitle(string? input)
        {
            if(input is null)
            {
                return input;
            }

            return _stringFormatter!.Format(input);
        }

        private object? FormatMetafields(global::System.Collections.Generic.IReadOnlyList<MetafieldInput>? input)
        {
            if(input is null)
            {
                return input;
            }

            var elements = new global::System.Collections.Generic.List<object?>();
            foreach (var input_elm in input)
            {
                if(input_elm is null)
                {
                    throw new global::System.ArgumentNullException(nameof(input_elm));
                }
                elements.Add(_metafieldInputFormatter!.Format(input_elm));
            }

            return elements;
        }

        private object? FormatSeo(SEOInput? input)
        {
            if(input is null)
            {
                return input;
            }

            return _sEOInputFormatter!.Format(input);
        }

        private object? FormatRedirectNewHandle(bool? input)
        {
            if(!input.HasValue)
            {
                return input;
            }

            return _booleanFormatter!.Format(input);
        }
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CollectionInput
        : Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionInputInfo
        , IEquatable<CollectionInput>
    {
        private string? _value_descriptionHtml;
        private bool _set_descriptionHtml;
        private string? _value_handle;
        private bool _set_handle;
        private string? _value_id;
        private bool _set_id;
        private ImageInput? _value_image;
        private bool _set_image;
        private global::System.Collections.Generic.IReadOnlyList<string>? _value_products;
        private bool _set_products;
        private global::System.Collections.Generic.IReadOnlyList<CollectionPublicationInput>? _value_publications;
        private bool _set_publications;
        private CollectionRuleSetInput? _value_ruleSet;
        private bool _set_ruleSet;
        private string? _value_templateSuffix;
        private bool _set_templateSuffix;
        private CollectionSortOrder? _value_sortOrder;
        private bool _set_sortOrder;
        private string? _value_title;
        private bool _set_title;
        private global::System.Collections.Generic.IReadOnlyList<MetafieldInput>? _value_metafields;
        private bool _set_metafields;
        private SEOInput? _value_seo;
        private bool _set_seo;
        private bool? _value_redirectNewHandle;
        private bool _set_redirectNewHandle;

        /// <inheritdoc />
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

            return Equals((CollectionInput)obj);
        }

        public virtual bool Equals(CollectionInput? other)
        {
            if(other is null)
            {
                return false;
            }

            if(ReferenceEquals(this, other))
            {
                return true;
            }

            if(other.GetType() != GetType())
            {
                return false;
            }

            return (this.DescriptionHtml is null && other.DescriptionHtml is null || this.DescriptionHtml is not null && this.DescriptionHtml.Equals(other.DescriptionHtml))
                && (this.Handle is null && other.Handle is null || this.Handle is not null && this.Handle.Equals(other.Handle))
                && (this.Id is null && other.Id is null || this.Id is not null && this.Id.Equals(other.Id))
                && (this.Image is null && other.Image is null || this.Image is not null && this.Image.Equals(other.Image))
                && (StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Products, other.Products))
                && (StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Publications, other.Publications))
                && (this.RuleSet is null && other.RuleSet is null || this.RuleSet is not null && this.RuleSet.Equals(other.RuleSet))
                && (this.TemplateSuffix is null && other.TemplateSuffix is null || this.TemplateSuffix is not null && this.TemplateSuffix.Equals(other.TemplateSuffix))
                && (!this.SortOrder.HasValue && !other.SortOrder.HasValue || this.SortOrder.HasValue == other.SortOrder.HasValue && this.SortOrder.Equals(other.SortOrder))
                && (this.Title is null && other.Title is null || this.Title is not null && this.Title.Equals(other.Title))
                && (StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Metafields, other.Metafields))
                && (this.Seo is null && other.Seo is null || this.Seo is not null && this.Seo.Equals(other.Seo))
                && object.Equals(this.RedirectNewHandle, other.RedirectNewHandle);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                if(this.DescriptionHtml is not null)
                {
                    hash ^= 397 * DescriptionHtml.GetHashCode();
                }

                if(this.Handle is not null)
                {
                    hash ^= 397 * Handle.GetHashCode();
                }

                if(this.Id is not null)
                {
                    hash ^= 397 * Id.GetHashCode();
                }

                if(this.Image is not null)
                {
                    hash ^= 397 * Image.GetHashCode();
                }

                if(Products is not null)
                {
                    foreach (var Products_elm in Products)
                    {
                        hash ^= 397 * Products_elm.GetHashCode();
                    }
                }

                if(Publications is not null)
                {
                    foreach (var Publications_elm in Publications)
                    {
                        hash ^= 397 * Publications_elm.GetHashCode();
                    }
                }

                if(this.RuleSet is not null)
                {
                    hash ^= 397 * RuleSet.GetHashCode();
                }

                if(this.TemplateSuffix is not null)
                {
                    hash ^= 397 * TemplateSuffix.GetHashCode();
                }

                if(this.SortOrder is not null)
                {
                    hash ^= 397 * SortOrder.GetHashCode();
                }

                if(this.Title is not null)
                {
                    hash ^= 397 * Title.GetHashCode();
                }

                if(Metafields is not null)
                {
                    foreach (var Metafields_elm in Metafields)
                    {
                        hash ^= 397 * Metafields_elm.GetHashCode();
                    }
                }

                if(this.Seo is not null)
                {
                    hash ^= 397 * Seo.GetHashCode();
                }

                if(this.RedirectNewHandle is not null)
                {
                    hash ^= 397 * RedirectNewHandle.GetHashCode();
                }

                return hash;
            }
        }

        public string? DescriptionHtml
        {
            get
            {
                return _value_descriptionHtml;
            }
            set
            {
                _set_descriptionHtml = true;
                _value_descriptionHtml = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionInputInfo.IsDescriptionHtmlSet
        {
            get
            {
                return _set_descriptionHtml;
            }
        }

        public string? Handle
        {
            get
            {
                return _value_handle;
            }
            set
            {
                _set_handle = true;
                _value_handle = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionInputInfo.IsHandleSet
        {
            get
            {
                return _set_handle;
            }
        }

        public string? Id
        {
            get
            {
                return _value_id;
            }
            set
            {
                _set_id = true;
                _value_id = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionInputInfo.IsIdSet
        {
            get
            {
                return _set_id;
            }
        }

        public ImageInput? Image
        {
            get
            {
                return _value_image;
            }
            set
            {
                _set_image = true;
                _value_image = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionInputInfo.IsImageSet
        {
            get
            {
                return _set_image;
            }
        }

        public global::System.Collections.Generic.IReadOnlyList<string>? Products
        {
            get
            {
                return _value_products;
            }
            set
            {
                _set_products = true;
                _value_products = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionInputInfo.IsProductsSet
        {
            get
            {
                return _set_products;
            }
        }

        public global::System.Collections.Generic.IReadOnlyList<CollectionPublicationInput>? Publications
        {
            get
            {
                return _value_publications;
            }
            set
            {
                _set_publications = true;
                _value_publications = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionInputInfo.IsPublicationsSet
        {
            get
            {
                return _set_publications;
            }
        }

        public CollectionRuleSetInput? RuleSet
        {
            get
            {
                return _value_ruleSet;
            }
            set
            {
                _set_ruleSet = true;
                _value_ruleSet = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionInputInfo.IsRuleSetSet
        {
            get
            {
                return _set_ruleSet;
            }
        }

        public string? TemplateSuffix
        {
            get
            {
                return _value_templateSuffix;
            }
            set
            {
                _set_templateSuffix = true;
                _value_templateSuffix = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionInputInfo.IsTemplateSuffixSet
        {
            get
            {
                return _set_templateSuffix;
            }
        }

        public CollectionSortOrder? SortOrder
        {
            get
            {
                return _value_sortOrder;
            }
            set
            {
                _set_sortOrder = true;
                _value_sortOrder = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionInputInfo.IsSortOrderSet
        {
            get
            {
                return _set_sortOrder;
            }
        }

        public string? Title
        {
            get
            {
                return _value_title;
            }
            set
            {
                _set_title = true;
                _value_title = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionInputInfo.IsTitleSet
        {
            get
            {
                return _set_title;
            }
        }

        public global::System.Collections.Generic.IReadOnlyList<MetafieldInput>? Metafields
        {
            get
            {
                return _value_metafields;
            }
            set
            {
                _set_metafields = true;
                _value_metafields = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionInputInfo.IsMetafieldsSet
        {
            get
            {
                return _set_metafields;
            }
        }

        public SEOInput? Seo
        {
            get
            {
                return _value_seo;
            }
            set
            {
                _set_seo = true;
                _value_seo = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionInputInfo.IsSeoSet
        {
            get
            {
                return _set_seo;
            }
        }

        public bool? RedirectNewHandle
        {
            get
            {
                return _value_redirectNewHandle;
            }
            set
            {
                _set_redirectNewHandle = true;
                _value_redirectNewHandle = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionInputInfo.IsRedirectNewHandleSet
        {
            get
            {
                return _set_redirectNewHandle;
            }
        }
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ImageInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        private global::StrawberryShake.Serialization.IInputValueFormatter? _iDFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter? _stringFormatter;

        public string TypeName
        {
            get
            {
                return @"ImageInput";
            }
        }

        public void Initialize(global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            this._iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            this._stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        public object? Format(object? runtimeValue)
        {
            if(runtimeValue is null)
            {
                return null;
            }

            if (!(runtimeValue is ImageInput inputObject &&
                runtimeValue is Renraro.ShopifyConnector.ShopifyApiClient.State.IImageInputInfo inputInfo))
            {
                throw new global::System.ArgumentException(@"runtimeValue");
            }

            var fields = new global::System.Collections.Generic.List<KeyValuePair<string, object?>>();

            if (inputInfo.IsIdSet)
            {
                fields.Add(new KeyValuePair<string, object?>("id", FormatId(inputObject.Id)));
            }

            if (inputInfo.IsAltTextSet)
            {
                fields.Add(new KeyValuePair<string, object?>("altText", FormatAltText(inputObject.AltText)));
            }

            if (inputInfo.IsSrcSet)
            {
                fields.Add(new KeyValuePair<string, object?>("src", FormatSrc(inputObject.Src)));
            }

            return fields;
        }

        private object? FormatId(string? input)
        {
            if(input is null)
            {
                return input;
            }

            return _iDFormatter!.Format(input);
        }

        private object? FormatAltText(string? input)
        {
            if(input is null)
            {
                return input;
            }

            return _stringFormatter!.Format(input);
        }

        private object? FormatSrc(string? input)
        {
            if(input is null)
            {
                return input;
            }

            return _stringFormatter!.Format(input);
        }
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ImageInput
        : Renraro.ShopifyConnector.ShopifyApiClient.State.IImageInputInfo
        , IEquatable<ImageInput>
    {
        private string? _value_id;
        private bool _set_id;
        private string? _value_altText;
        private bool _set_altText;
        private string? _value_src;
        private bool _set_src;

        /// <inheritdoc />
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

            return Equals((ImageInput)obj);
        }

        public virtual bool Equals(ImageInput? other)
        {
            if(other is null)
            {
                return false;
            }

            if(ReferenceEquals(this, other))
            {
                return true;
            }

            if(other.GetType() != GetType())
            {
                return false;
            }

            return (this.Id is null && other.Id is null || this.Id is not null && this.Id.Equals(other.Id))
                && (this.AltText is null && other.AltText is null || this.AltText is not null && this.AltText.Equals(other.AltText))
                && (this.Src is null && other.Src is null || this.Src is not null && this.Src.Equals(other.Src));
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                if(this.Id is not null)
                {
                    hash ^= 397 * Id.GetHashCode();
                }

                if(this.AltText is not null)
                {
                    hash ^= 397 * AltText.GetHashCode();
                }

                if(this.Src is not null)
                {
                    hash ^= 397 * Src.GetHashCode();
                }

                return hash;
            }
        }

        public string? Id
        {
            get
            {
                return _value_id;
            }
            set
            {
                _set_id = true;
                _value_id = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IImageInputInfo.IsIdSet
        {
            get
            {
                return _set_id;
            }
        }

        public string? AltText
        {
            get
            {
                return _value_altText;
            }
            set
            {
                _set_altText = true;
                _value_altText = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IImageInputInfo.IsAltTextSet
        {
            get
            {
                return _set_altText;
            }
        }

        public string? Src
        {
            get
            {
                return _value_src;
            }
            set
            {
                _set_src = true;
                _value_src = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IImageInputInfo.IsSrcSet
        {
            get
            {
                return _set_src;
            }
        }
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CollectionPublicationInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        private global::StrawberryShake.Serialization.IInputValueFormatter? _iDFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter? _stringFormatter;

        public string TypeName
        {
            get
            {
                return @"CollectionPublicationInput";
            }
        }

        public void Initialize(global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            this._iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            this._stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        public object? Format(object? runtimeValue)
        {
            if(runtimeValue is null)
            {
                return null;
            }

            if (!(runtimeValue is CollectionPublicationInput inputObject &&
                runtimeValue is Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionPublicationInputInfo inputInfo))
            {
                throw new global::System.ArgumentException(@"runtimeValue");
            }

            var fields = new global::System.Collections.Generic.List<KeyValuePair<string, object?>>();

            if (inputInfo.IsPublicationIdSet)
            {
                fields.Add(new KeyValuePair<string, object?>("publicationId", FormatPublicationId(inputObject.PublicationId)));
            }

            if (inputInfo.IsChannelIdSet)
            {
                fields.Add(new KeyValuePair<string, object?>("channelId", FormatChannelId(inputObject.ChannelId)));
            }

            if (inputInfo.IsChannelHandleSet)
            {
                fields.Add(new KeyValuePair<string, object?>("channelHandle", FormatChannelHandle(inputObject.ChannelHandle)));
            }

            return fields;
        }

        private object? FormatPublicationId(string? input)
        {
            if(input is null)
            {
                return input;
            }

            return _iDFormatter!.Format(input);
        }

        private object? FormatChannelId(string? input)
        {
            if(input is null)
            {
                return input;
            }

            return _iDFormatter!.Format(input);
        }

        private object? FormatChannelHandle(string? input)
        {
            if(input is null)
            {
                return input;
            }

            return _stringFormatter!.Format(input);
        }
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CollectionPublicationInput
        : Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionPublicationInputInfo
        , IEquatable<CollectionPublicationInput>
    {
        private string? _value_publicationId;
        private bool _set_publicationId;
        private string? _value_channelId;
        private bool _set_channelId;
        private string? _value_channelHandle;
        private bool _set_channelHandle;

        /// <inheritdoc />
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

            return Equals((CollectionPublicationInput)obj);
        }

        public virtual bool Equals(CollectionPublicationInput? other)
        {
            if(other is null)
            {
                return false;
            }

            if(ReferenceEquals(this, other))
            {
                return true;
            }

            if(other.GetType() != GetType())
            {
                return false;
            }

            return (this.PublicationId is null && other.PublicationId is null || this.PublicationId is not null && this.PublicationId.Equals(other.PublicationId))
                && (this.ChannelId is null && other.ChannelId is null || this.ChannelId is not null && this.ChannelId.Equals(other.ChannelId))
                && (this.ChannelHandle is null && other.ChannelHandle is null || this.ChannelHandle is not null && this.ChannelHandle.Equals(other.ChannelHandle));
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                if(this.PublicationId is not null)
                {
                    hash ^= 397 * PublicationId.GetHashCode();
                }

                if(this.ChannelId is not null)
                {
                    hash ^= 397 * ChannelId.GetHashCode();
                }

                if(this.ChannelHandle is not null)
                {
                    hash ^= 397 * ChannelHandle.GetHashCode();
                }

                return hash;
            }
        }

        public string? PublicationId
        {
            get
            {
                return _value_publicationId;
            }
            set
            {
                _set_publicationId = true;
                _value_publicationId = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionPublicationInputInfo.IsPublicationIdSet
        {
            get
            {
                return _set_publicationId;
            }
        }

        public string? ChannelId
        {
            get
            {
                return _value_channelId;
            }
            set
            {
                _set_channelId = true;
                _value_channelId = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionPublicationInputInfo.IsChannelIdSet
        {
            get
            {
                return _set_channelId;
            }
        }

        public string? ChannelHandle
        {
            get
            {
                return _value_channelHandle;
            }
            set
            {
                _set_channelHandle = true;
                _value_channelHandle = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionPublicationInputInfo.IsChannelHandleSet
        {
            get
            {
                return _set_channelHandle;
            }
        }
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CollectionRuleSetInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        private global::StrawberryShake.Serialization.IInputValueFormatter? _booleanFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter? _collectionRuleInputFormatter;

        public string TypeName
        {
            get
            {
                return @"CollectionRuleSetInput";
            }
        }

        public void Initialize(global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            this._booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
            this._collectionRuleInputFormatter = serializerResolver.GetInputValueFormatter("CollectionRuleInput");
        }

        public object? Format(object? runtimeValue)
        {
            if(runtimeValue is null)
            {
                return null;
            }

            if (!(runtimeValue is CollectionRuleSetInput inputObject &&
                runtimeValue is Renraro.ShopifyConnector.ShopifyApiClient.State.ICollectionRuleSetInputInfo inputInfo))
            {
                throw new global::System.ArgumentException(@"runtimeValue");
            }

            var fields = new global::System.Collections.Generic.List<KeyValuePair<string, object?>>();

            if (inputInfo.IsAppliedDisjunctivelySet)
            {
                fields.Add(new KeyValuePair<string, object?>("appliedDisjunctively", FormatAppliedDisjunctively(inputObject.AppliedDisjunctively)));
            }

            if (inputInfo.IsRulesSet)
            {
                fields.Add(new KeyValuePair<string, object?>("rules", FormatRules(inputObject.Rules)));
            }

            return fields;
        }

        private object? FormatAppliedDisjunctively(bool input)
        {
            return _booleanFormatter!.Format(input);
        }

        private object? FormatRules(global::System.Collections.Generic.IReadOnlyList<CollectionRuleInput>? input)
        {
            if(input is null)
            {
                return input;
            }

            var elements = new global::System.Collections.Generic.List<object?>();
            foreach (var input_elm in input)
            {
                if(input_elm is null)
                {
                    throw new global::System.ArgumentNullException(nameof(input_elm));
                }
                elements.Add(_collectionRuleInputFormatter!.Format(input_elm));
            }

            return elements;
        }
    }
}
