/*
 * Wraps a generated StrawberryShake GraphQL client for the Shopify Admin API and converts its
 * results into lists, domain objects or exceptions for the connector. Read methods that page loop
 * on PageInfo.HasNextPage and pass EndCursor back, requesting PageSize items each time; single
 * reads and mutations send one request. Every operation re-executes once after sleeping when the
 * throttle code is found in the result errors, and mutations first do the same for the
 * too-many-parallel-requests code. Most methods then pass the GraphQL errors and the mutation's
 * user errors to throwOnErrorHandling, which throws one Exception holding all messages plus a
 * serialized copy of the input. The class keeps no mutable state beyond the injected client and
 * logger, and its sleeps block the calling thread.
 */
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using StrawberryShake;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Implements IShopifyApiClient over the generated operations of IConferenceClient; each public
    /// method maps to one or a few GraphQL operations plus the shared retry and error helpers at
    /// the end of the class.
    /// </summary>
    public class ShopifyApiClient : IShopifyApiClient
    {
        /// <summary>
        /// Compared against the oldest supported version in ValidateVersions; it is converted with
        /// int.Parse there, so it must stay a plain numeric string.
        /// </summary>
        public const string ApiVersionYear = "2026";
        /// <summary>
        /// Parsed with int.Parse alongside ApiVersionYear, so leading zeros are fine but the value
        /// must stay numeric.
        /// </summary>
        public const string ApiVersionMonth = "07";
        /// <summary>
        /// Sent as the page size of every cursor-paged query in this class; a smaller value only
        /// adds more round trips, since each loop follows HasNextPage until the end.
        /// </summary>
        public const int PageSize = 250;
        /// <summary>
        /// Maximum number of resource ids sent in one GetTranslatableResourcesByIds request; with
        /// 120 ids the chunks are 50, 50 and 20.
        /// </summary>
        public const int TranslationsChunkLimit = 50;
        public const string ApiClientName = nameof(ShopifyApiClient);
        /// <summary>
        /// Seconds to wait after a throttled response before the single re-execution;
        /// isThrottledThenSleep multiplies it by 1000 for Thread.Sleep.
        /// </summary>
        public const int SleepOnThrottled = 10;
        /// <summary>
        /// Seconds to wait after the parallel-request error before the single re-execution, also
        /// multiplied by 1000 for Thread.Sleep.
        /// </summary>
        public const int SleepOnTooManyParallelRequests = 10;
        /// <summary>
        /// Matched exactly and case-sensitively against each error's Code in
        /// hasTooManyParallelRequestsThenSleep.
        /// </summary>
        public const string OnTooManyParallelRequestsCode = "TOO_MANY_PARALLEL_REQUESTS_FOR_THIS_PRODUCT";
        private readonly ILogger<ShopifyApiClient> _logger;
        /// <summary>
        /// Generated client whose properties expose one operation each; every call in this class
        /// goes through its ExecuteAsync methods.
        /// </summary>
        private readonly IConferenceClient GraphQLClient;
        /// <summary>
        /// Stores the injected client and logger as given; neither is checked for null here, so a
        /// missing one fails on first use.
        /// </summary>
        public ShopifyApiClient(IConferenceClient serviceProvider, ILogger<ShopifyApiClient> logger)
        {
            _logger = logger;
            GraphQLClient = serviceProvider;
        }

        /// <summary>
        /// Check if the Shopify API version used by the connector is avialable in the Shopify admin API(graphql).
        /// An error will be logged in the Renraro system if not
        /// </summary>
        public async Task ValidateVersions()
        {
            // Runs without throttle retry and without throwing on errors; a failed request simply
            // ends in the "no stable versions" log below.
            var result = await GraphQLClient.ApiVersions.ExecuteAsync();
            // Takes the first entry marked Supported as the oldest supported version, so the
            // result depends on the order in which the API lists the versions.
            var oldestSupported = result.Data?.PublicApiVersions?.FirstOrDefault(v => v.Supported)?.Handle;

            // A handle such as "2025-10" splits into ["2025", "10"], giving year and month; a null
            // handle leaves the array null.
            var oldestSupportedArray = oldestSupported?.Split('-');
            // Fewer than two parts, or no supported version at all, goes to the else branch and
            // logs that validation failed.
            if (oldestSupportedArray != null && oldestSupportedArray.Count() >= 2)
            {
                var oldestSupportedYear = oldestSupportedArray[0];
                var oldestSupportedMonth = oldestSupportedArray[1];

                // Logs only when the oldest supported version is newer than the connector's: with
                // equal years, an oldest month of 10 against ApiVersionMonth 07 gives 10 > 7 and
                // logs; an older year never logs. If either part fails to parse, nothing is logged
                // at all.
                if ((int.TryParse(oldestSupportedYear, out var year) && int.TryParse(oldestSupportedMonth, out var month)) && (year > int.Parse(ApiVersionYear) || (year == int.Parse(ApiVersionYear) && month > int.Parse(ApiVersionMonth))))
                {
                    _logger.LogError($"The Shopify Connecter is designed for Shopify Grapql API version {ApiVersionYear}-{ApiVersionMonth}. The oldest stable version of the Shopify Api version is {oldestSupportedYear}-{oldestSupportedMonth}! Update the Shopify Connector.");
                }
            }
            else
            {
                // The version in this message is literal text rather than built from
                // ApiVersionYear and ApiVersionMonth, so it does not follow changes to those
                // constants.
                _logger.LogError("The validation of the Shopify API version faild, the Shopify version endpoind return no stable versions! The connector are using version 2026-07.");
            }
        }

        #region SalesChannels/Publications
        /// <summary>
        /// Collects all publication edges by following the cursor until HasNextPage is false; the
        /// list grows by up to PageSize edges per request.
        /// </summary>
        public async Task<List<IGetSalesChannels_Publications_Edges>> GetSalesChannels()
        {
            var hasNextPage = true;
            string endCursor = null;
            var result = new List<IGetSalesChannels_Publications_Edges>();

            while (hasNextPage)
            {
                // The first request passes a null cursor, which starts at the first page.
                var r = await GraphQLClient.GetSalesChannels.ExecuteAsync(PageSize, endCursor);

                // A throttled result is replaced by one re-executed request after the sleep; if
                // that one is throttled again its error reaches throwOnErrorHandling and throws.
                if (isThrottledThenSleep(r))
                {
                    r = await GraphQLClient.GetSalesChannels.ExecuteAsync(PageSize, endCursor);
                }

                // Edges are added before the errors are checked, but if the page has errors the
                // exception below discards the whole accumulated list anyway.
                if (r?.Data?.Publications?.Edges != null)
                {
                    result.AddRange(r.Data.Publications.Edges.ToList());
                }

                // With a null result the errors are null too, so nothing is thrown and the loop
                // ends because HasNextPage falls back to false.
                throwOnErrorHandling(r?.Errors);

                // Any missing level in the page info is treated as the last page, which keeps the
                // loop from running forever on an incomplete response.
                hasNextPage = r?.Data?.Publications?.PageInfo?.HasNextPage ?? false;
                // Becomes the after-cursor of the next request; it is only used when HasNextPage
                // was true.
                endCursor = r?.Data?.Publications?.PageInfo?.EndCursor;
            }

            return result;
        }

        /// <summary>
        /// Get No limitation amount Sales Channels
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<IGetMarkets_Publications_Nodes>> GetMarkets()
        {
            var r = await GraphQLClient.GetMarkets.ExecuteAsync();

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.GetMarkets.ExecuteAsync();
            }
            // r.Errors is read without a null check, so this method expects the client to always
            // return a result object.
            throwOnErrorHandling(r.Errors);

            // Returns an empty list when the response has no data instead of null.
            return r.Data?.Publications.Nodes ?? new List<IGetMarkets_Publications_Nodes>() ;
        }
        #endregion

        #region MetafieldsDefinitions
        /// <summary>
        /// Same cursor loop as GetSalesChannels, filtered by the owner type passed on every page
        /// request.
        /// </summary>
        public async Task<List<IGetMetafieldDefinitions_MetafieldDefinitions_Edges>> GetMetafieldDefinitions(MetafieldOwnerType ownerType)
        {
            var hasNextPage = true;
            string endCursor = null;
            var result = new List<IGetMetafieldDefinitions_MetafieldDefinitions_Edges>();

            while (hasNextPage)
            {
                var r = await GraphQLClient.GetMetafieldDefinitions.ExecuteAsync(ownerType, PageSize, endCursor);

                if (isThrottledThenSleep(r))
                {
                    r = await GraphQLClient.GetMetafieldDefinitions.ExecuteAsync(ownerType, PageSize, endCursor);
                }

                if (r?.Data?.MetafieldDefinitions?.Edges != null)
                {
                    result.AddRange(r.Data.MetafieldDefinitions.Edges.ToList());
                }

                throwOnErrorHandling(r?.Errors);

                hasNextPage = r?.Data?.MetafieldDefinitions?.PageInfo?.HasNextPage ?? false;
                endCursor = r?.Data?.MetafieldDefinitions?.PageInfo?.EndCursor;
            }

            return result;
        }
        #endregion

        #region ShopifyFiles
        /// <summary>
        /// Fetches generic files first and media images second, each with its own full cursor loop,
        /// and returns them in that order in one list.
        /// </summary>
        public async Task<IList<ShopifyFile>> GetFiles()
        {
            List<ShopifyFile> result = new List<ShopifyFile>();
            result.AddRange(await getGenericFile());
            result.AddRange(await getMediaImageFiles());

            return result;
        }

        /// <summary>
        /// Returns generic files only, converted to ShopifyFile (id and URL), after paging through
        /// the whole files connection.
        /// </summary>
        public async Task<IList<ShopifyFile>> getGenericFile()
        {
            var hasNextPage = true;
            string endCursor = null;
            var result = new List<IGetGenericFile_Files_Edges_Node_GenericFile>();

            while (hasNextPage)
            {
                var r = await GraphQLClient.GetGenericFile.ExecuteAsync(PageSize, endCursor);

                if (isThrottledThenSleep(r))
                {
                    r = await GraphQLClient.GetGenericFile.ExecuteAsync(PageSize, endCursor);
                }

                if (r?.Data?.Files?.Edges != null)
                {
                    // The files connection can return several node types; the type test keeps only
                    // generic files and the cast exposes their Url.
                    result.AddRange(r.Data.Files.Edges.Where(f => f.Node is IGetGenericFile_Files_Edges_Node_GenericFile).Select(f => (IGetGenericFile_Files_Edges_Node_GenericFile)f.Node).ToList());
                }

                throwOnErrorHandling(r?.Errors);

                hasNextPage = r?.Data?.Files?.PageInfo?.HasNextPage ?? false;
                endCursor = r?.Data?.Files?.PageInfo?.EndCursor;
            }
            // Files whose Url is null are left out, so the count can be lower than the number of
            // generic files in the store.
            return result.Where(r => r.Url != null).Select(r => new ShopifyFile(r.Id, r.Url)).ToList();

        }

        /// <summary>
        /// Image counterpart of getGenericFile: pages through the files connection and keeps only
        /// media images.
        /// </summary>
        private async Task<IList<ShopifyFile>> getMediaImageFiles()
        {
            var hasNextPage = true;
            string endCursor = null;
            var result = new List<IGetMediaImageFiles_Files_Edges_Node_MediaImage>();

            while (hasNextPage)
            {
                var r = await GraphQLClient.GetMediaImageFiles.ExecuteAsync(PageSize, endCursor);

                if (isThrottledThenSleep(r))
                {
                    r = await GraphQLClient.GetMediaImageFiles.ExecuteAsync(PageSize, endCursor);
                }

                if (r?.Data?.Files?.Edges != null)
                {
                    // Only nodes of the media image type pass the filter; generic files on the
                    // same page are ignored here and picked up by getGenericFile.
                    result.AddRange(r.Data.Files.Edges.Where(f => f.Node is IGetMediaImageFiles_Files_Edges_Node_MediaImage).Select(f => (IGetMediaImageFiles_Files_Edges_Node_MediaImage)f.Node).ToList());
                }

                throwOnErrorHandling(r?.Errors);

                hasNextPage = r?.Data?.Files?.PageInfo?.HasNextPage ?? false;
                endCursor = r?.Data?.Files?.PageInfo?.EndCursor;
            }
            // Entries without an Image are dropped, and the URL comes from the nested image rather
            // than the file node.
            return result.Where(r => r.Image != null).Select(r => new ShopifyFile(r.Id, r.Image.Url)).ToList();
        }
        #endregion

        #region Collections
        /// <summary>
        /// Retries once on throttling but does not throw on errors; the caller gets the raw result
        /// and must inspect Errors and Data itself.
        /// </summary>
        public async Task<IOperationResult<IGetCollectionResult>> GetCollection(string id, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.GetCollection.ExecuteAsync(id, cancellationToken);

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.GetCollection.ExecuteAsync(id, cancellationToken);
            }

            return r;
        }
        /// <summary>
        /// Cursor-paged like the other list readers, with the cancellation token passed to every
        /// page request.
        /// </summary>
        public async Task<List<IGetCollections_Collections_Edges>> GetCollections(CancellationToken cancellationToken)
        {
            var hasNextPage = true;
            string endCursor = null;
            var result = new List<IGetCollections_Collections_Edges>();

            while (hasNextPage)
            {
                var r = await GraphQLClient.GetCollections.ExecuteAsync(PageSize, endCursor, cancellationToken);

                if (isThrottledThenSleep(r))
                {
                    r = await GraphQLClient.GetCollections.ExecuteAsync(PageSize, endCursor, cancellationToken);
                }

                if (r?.Data?.Collections?.Edges != null)
                {
                    result.AddRange(r.Data.Collections.Edges.ToList());
                }

                throwOnErrorHandling(r?.Errors);

                hasNextPage = r?.Data?.Collections?.PageInfo?.HasNextPage ?? false;
                endCursor = r?.Data?.Collections?.PageInfo?.EndCursor;
            }
            return result;
        }
        /// <summary>
        /// Up to three executions: the first, one after a parallel-request error, and one after a
        /// throttle. The throttle check looks at whichever result is current, so a retried result
        /// that is throttled is retried again, while any further error is thrown.
        /// </summary>
        public async Task<IOperationResult<IUpdateCollectionResult>> UpdateCollection(CollectionInput updateCategory, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.UpdateCollection.ExecuteAsync(updateCategory, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.UpdateCollection.ExecuteAsync(updateCategory, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.UpdateCollection.ExecuteAsync(updateCategory, cancellationToken);
            }

            // The exception message joins GraphQL errors, then user error messages, then the
            // serialized input with commas, for example "Title can't be blank,{...input json...}".
            throwOnErrorHandling(r.Errors, r.Data?.CollectionUpdate?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(updateCategory));

            return r;
        }
        /// <summary>
        /// Same retry and error sequence as UpdateCollection, but nothing is returned; success is
        /// signalled only by the absence of an exception.
        /// </summary>
        public async Task DeleteCollection(CollectionDeleteInput input, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.DeleteCollection.ExecuteAsync(input, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.DeleteCollection.ExecuteAsync(input, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.DeleteCollection.ExecuteAsync(input, cancellationToken);
            }

            throwOnErrorHandling(r.Errors, r.Data?.CollectionDelete?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(input));
        }
        /// <summary>
        /// Creates a collection with the shared retries and throws on GraphQL or user errors,
        /// returning the raw result so the caller can read the created id.
        /// </summary>
        public async Task<IOperationResult<ICreateCollectionResult>> CreateCollection(CollectionInput input, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.CreateCollection.ExecuteAsync(input, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.CreateCollection.ExecuteAsync(input, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.CreateCollection.ExecuteAsync(input, cancellationToken);
            }

            throwOnErrorHandling(r.Errors, r.Data?.CollectionCreate?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(input));

            return r;
        }
        #endregion

        #region Publishing

        /// <summary>
        /// Publishes the resource with the given id to the listed publications; only the
        /// publication list is serialized into the error message, not the id.
        /// </summary>
        public async Task PublishablePublish(string id, List<PublicationInput> input, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.PublishablePublish.ExecuteAsync(id, input, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.PublishablePublish.ExecuteAsync(id, input, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.PublishablePublish.ExecuteAsync(id, input, cancellationToken);
            }

            throwOnErrorHandling(r.Errors, r.Data?.PublishablePublish?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(input));

        }

        /// <summary>
        /// Mirror of PublishablePublish that removes the resource from the listed publications,
        /// with the same retries and error handling.
        /// </summary>
        public async Task PublishableUnpublish(string id, List<PublicationInput> input, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.PublishableUnpublish.ExecuteAsync(id, input, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.PublishableUnpublish.ExecuteAsync(id, input, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.PublishableUnpublish.ExecuteAsync(id, input, cancellationToken);
            }

            throwOnErrorHandling(r.Errors, r.Data?.PublishableUnpublish?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(input));

        }
        #endregion

        #region MetafieldsDefinitions

        /// <summary>
        /// Creates one metafield definition; any user error throws with the serialized definition
        /// appended.
        /// </summary>
        public async Task CreateMetafieldDefinition(MetafieldDefinitionInput input, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.CreateMetafieldDefinition.ExecuteAsync(input, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.CreateMetafieldDefinition.ExecuteAsync(input, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.CreateMetafieldDefinition.ExecuteAsync(input, cancellationToken);
            }

            throwOnErrorHandling(r.Errors, r.Data?.MetafieldDefinitionCreate?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(input));

        }

        /// <summary>
        /// Updates one metafield definition with the same retries and error handling as the create.
        /// </summary>
        public async Task UpdateMetafieldDefinition(MetafieldDefinitionUpdateInput input, CancellationToken cancellationToken)
        {

            var r = await GraphQLClient.UpdateMetafieldDefinition.ExecuteAsync(input, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.UpdateMetafieldDefinition.ExecuteAsync(input, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.UpdateMetafieldDefinition.ExecuteAsync(input, cancellationToken);
            }

            throwOnErrorHandling(r.Errors, r.Data?.MetafieldDefinitionUpdate?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(input));
        }

        /// <summary>
        /// Deletes only definitions whose namespace is "renraro", compared case-insensitively; any
        /// other namespace is logged at Debug level and left in place without an error.
        /// </summary>
        public async Task DeleteMetafieldDefinition(IGetMetafieldDefinitions_MetafieldDefinitions_Edges_Node metafieldDefinition, CancellationToken cancellationToken)
        {
            // "Renraro", "RENRARO" and "renraro" all pass this check.
            if (metafieldDefinition.Namespace.Equals("renraro", StringComparison.InvariantCultureIgnoreCase))
            {
                var r = await GraphQLClient.DeleteMetafieldDefinition.ExecuteAsync(metafieldDefinition.Id, cancellationToken);

                if (hasTooManyParallelRequestsThenSleep(r))
                {
                    r = await GraphQLClient.DeleteMetafieldDefinition.ExecuteAsync(metafieldDefinition.Id, cancellationToken);
                }

                if (isThrottledThenSleep(r))
                {
                    r = await GraphQLClient.DeleteMetafieldDefinition.ExecuteAsync(metafieldDefinition.Id, cancellationToken);
                }

                // The serialized definition from the read query is appended to the error text so
                // the failing definition can be identified.
                throwOnErrorHandling(r.Errors, r.Data?.MetafieldDefinitionDelete?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(metafieldDefinition));
            }
            else
            {
                _logger.LogDebug($"The Metafield Definition {metafieldDefinition.Name} will not be deleted since the NameSpace is not 'renraro'. NameSpace Definition outside 'Renraro' will only be created and updated: {JsonConvert.SerializeObject(metafieldDefinition)}");
            }
        }

        #endregion MetafieldsDefinitions

        #region Metafields
        /// <summary>
        /// Writes metafields in chunks of 25. With bulkUpdate true, the first chunk with an error
        /// throws and later chunks are not sent. With bulkUpdate false, a failing chunk is resent
        /// one metafield at a time, failures are added to the caller's errorMessages list and no
        /// exception is thrown for them. Example: 60 metafields make chunks of 25, 25 and 10; if
        /// the second fails in non-bulk mode, 25 single requests follow.
        /// </summary>
        public async Task<IReadOnlyList<ISetMetafields_MetafieldsSet_Metafields>> SetMetafields(List<MetafieldsSetInput> metafields, bool bulkUpdate, List<string> errorMessages, CancellationToken cancellationToken)
        {
            var response = new List<ISetMetafields_MetafieldsSet_Metafields>();
            // The chunk size is the literal 25, separate from PageSize; metafields must not be
            // null here or Chunk throws.
            var chunked = metafields.Chunk(25);
            foreach (var metafieldsChunk in chunked)
            {
                // setMetafields applies the shared retries but does not check errors, so the
                // decision is made here.
                var r = await setMetafields(metafieldsChunk, cancellationToken);
                if (!bulkUpdate)
                {
                    // Retry individually
                    if (hasError(r.Errors, r.Data?.MetafieldsSet?.UserErrors?.Select(e => e.Message)))
                    {
                        // Each metafield of the failing chunk is sent alone, so one bad entry no
                        // longer blocks the other 24.
                        foreach (var metafield in metafieldsChunk)
                        {
                            var rIndividually = await setMetafields(new List<MetafieldsSetInput> { metafield }, cancellationToken);
                            if (hasError(rIndividually.Errors, rIndividually.Data?.MetafieldsSet?.UserErrors?.Select(e => e.Message)))
                            {
                                // The error list ends with the serialized metafield and is joined
                                // with commas into a single entry per failed key.
                                var errors = getErrorMessages(rIndividually.Errors, rIndividually.Data?.MetafieldsSet?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(metafield));
                                errorMessages.Add($"The MetaField {metafield.Key} faild with errors: {string.Join(',', errors)}");
                            }
                            else
                            {
                                // A request without errors is expected to carry MetafieldsSet data
                                // here, since it is read without null checks.
                                response.AddRange(rIndividually.Data.MetafieldsSet.Metafields);
                                continue;
                            }
                        }
                        // Skips the throw and the whole-chunk add below, because this chunk's
                        // results were already collected one by one.
                        continue;
                    }
                }

                // Reached when the chunk succeeded, or in bulk mode whatever the outcome; in bulk
                // mode an error here ends the whole method.
                throwOnErrorHandling(r.Errors, r.Data?.MetafieldsSet?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(metafieldsChunk));

                // Saved metafields are appended in chunk order, so the response follows the input
                // order of the chunks that succeeded.
                if (r.Data?.MetafieldsSet?.Metafields != null)
                {
                    response.AddRange(r.Data.MetafieldsSet.Metafields);
                }
            }
            
            return response;
        }
        

        /// <summary>
        /// Applies both retries but does not throw; errors stay in the returned result for the
        /// caller.
        /// </summary>
        public async Task<IOperationResult<IGetInventoryQuantitiesResult>> GetInventoryQuantities(string inventoryItemId, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.GetInventoryQuantities.ExecuteAsync(inventoryItemId, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.GetInventoryQuantities.ExecuteAsync(inventoryItemId, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.GetInventoryQuantities.ExecuteAsync(inventoryItemId, cancellationToken);
            }

           return r;
        }


        /// <summary>
        /// Sets inventory quantities with both retries and throws on GraphQL or user errors.
        /// </summary>
        public async Task SetInventoryQuantities(InventorySetQuantitiesInput input, CancellationToken cancellationToken)
        {
            // A new key is made for each call of this method, and the same key is sent with every
            // re-execution of that call.
            var retryKey = Guid.NewGuid().ToString();
            var r = await GraphQLClient.SetInventoryQuantities.ExecuteAsync(input, retryKey, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.SetInventoryQuantities.ExecuteAsync(input, retryKey, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.SetInventoryQuantities.ExecuteAsync(input, retryKey, cancellationToken);
            }

            throwOnErrorHandling(r.Errors, r.Data?.InventorySetQuantities?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(input));
        }


        /// <summary>
        /// Shared by both paths of SetMetafields; accepts any read-only list, so both a Chunk array
        /// and a one-item list fit.
        /// </summary>
        private async Task<IOperationResult<ISetMetafieldsResult>> setMetafields(IReadOnlyList<MetafieldsSetInput> metafields, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.SetMetafields.ExecuteAsync(metafields, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.SetMetafields.ExecuteAsync(metafields, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.SetMetafields.ExecuteAsync(metafields, cancellationToken);
            }


            return r;
        }

        /// <summary>
        /// Splits the input by namespace: only "renraro" metafields (case-insensitive) are deleted,
        /// the others are logged at Debug level and ignored.
        /// </summary>
        public async Task DeleteMetafields(List<MetafieldIdentifierInput> metafields, CancellationToken cancellationToken)
        {
            // Left as a lazy query, so it is evaluated once for Any and again for the serialized
            // log text.
            var metafieldsNotRenraro = metafields.Where(mf => !mf.Namespace.Equals("renraro", StringComparison.InvariantCultureIgnoreCase));
            var renraroMetafields = metafields.Where(mf => mf.Namespace.Equals("renraro", StringComparison.InvariantCultureIgnoreCase)).ToList();

            if(metafieldsNotRenraro.Any())
            {
                _logger.LogDebug($"The metafields listed will not be deleted since the NameSpace is not 'renraro'. NameSpace outside 'Renraro' will only be created and updated: {JsonConvert.SerializeObject(metafieldsNotRenraro)}");
            }

            // The request is sent even when no renraro metafields remain, with an empty list.
            var r = await GraphQLClient.DeleteMetafields.ExecuteAsync(renraroMetafields, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.DeleteMetafields.ExecuteAsync(renraroMetafields, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.DeleteMetafields.ExecuteAsync(renraroMetafields, cancellationToken);
            }

            throwOnErrorHandling(r.Errors, r.Data?.MetafieldsDelete?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(renraroMetafields));
        }
        #endregion

        #region Media
        /// <summary>
        /// Deletes the listed variants of one product with the shared retries; the error text
        /// identifies them by ids only.
        /// </summary>
        public async Task DeleteProductVariantsBulk(string productId, List<string> variantIds, CancellationToken cancellationToken)
        {

            var r = await GraphQLClient.DeleteProductVariantsBulk.ExecuteAsync(productId, variantIds, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.DeleteProductVariantsBulk.ExecuteAsync(productId, variantIds, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.DeleteProductVariantsBulk.ExecuteAsync(productId, variantIds, cancellationToken);
            }

            // productId is joined directly to the comma-separated variant ids without a separator,
            // so "P1" with ["V1","V2"] gives "P1V1,V2".
            throwOnErrorHandling(r.Errors, r.Data?.ProductVariantsBulkDelete?.UserErrors?.Select(e => e.Message), productId + string.Join(',', variantIds));
        }

        /// <summary>
        /// Adds media to a product and throws on GraphQL errors, media user errors or general user
        /// errors, returning the result for the created media entries.
        /// </summary>
        public async Task<IOperationResult<ICreateMediaResult>> CreateMedia(string productId, List<CreateMediaInput> medias, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.CreateMedia.ExecuteAsync(productId, medias, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.CreateMedia.ExecuteAsync(productId, medias, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.CreateMedia.ExecuteAsync(productId, medias, cancellationToken);
            }

            // GraphQL errors are checked here together with the media user errors, so the second
            // call below only adds a check of the general user errors.
            throwOnErrorHandling(r.Errors, r.Data?.ProductCreateMedia?.MediaUserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(medias));
            // Passing r.Errors again is harmless: if they were non-empty the line above has
            // already thrown.
            throwOnErrorHandling(r.Errors, r.Data?.ProductCreateMedia?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(medias));

            return r;
        }

        /// <summary>
        /// Updates existing product media with the same two-step error checking as CreateMedia, but
        /// returns nothing.
        /// </summary>
        public async Task UpdateMedia(string productId, List<UpdateMediaInput> medias, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.UpdateMedia.ExecuteAsync(productId, medias, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.UpdateMedia.ExecuteAsync(productId, medias, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.UpdateMedia.ExecuteAsync(productId, medias, cancellationToken);
            }

            throwOnErrorHandling(r.Errors, r.Data?.ProductUpdateMedia?.MediaUserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(medias));
            throwOnErrorHandling(r.Errors, r.Data?.ProductUpdateMedia?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(medias));
        }

        /// <summary>
        /// A read, so only the throttle retry applies; GraphQL errors throw before the result is
        /// returned.
        /// </summary>
        public async Task<IOperationResult<IMediaStatusResult>> GetMediaStatus(string productId, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.MediaStatus.ExecuteAsync(productId, cancellationToken);

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.MediaStatus.ExecuteAsync(productId, cancellationToken);
            }

            throwOnErrorHandling(r.Errors);

            return r;
        }

        /// <summary>
        /// Moves product images and throws on GraphQL errors only; user errors of the reorder are
        /// not read here.
        /// </summary>
        public async Task ReorderProductImages(string productId, IReadOnlyList<MoveInput> moves, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.ReorderProductImages.ExecuteAsync(productId, moves, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.ReorderProductImages.ExecuteAsync(productId, moves, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.ReorderProductImages.ExecuteAsync(productId, moves, cancellationToken);
            }

            throwOnErrorHandling(r.Errors);
        }
        #endregion

        #region Options
        /// <summary>
        /// Applies both retries but neither throws nor logs; the caller must read Errors and the
        /// user errors from the result.
        /// </summary>
        public async Task<IOperationResult<ICreateOptionsResult>> CreateOptions(string productId, IReadOnlyList<OptionCreateInput> option, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.CreateOptions.ExecuteAsync(productId, option, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.CreateOptions.ExecuteAsync(productId, option, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.CreateOptions.ExecuteAsync(productId, option, cancellationToken);
            }

            return r;
        }

        /// <summary>
        /// Calls the UpdateOption operation for a single option and throws on GraphQL errors only.
        /// </summary>
        public async Task UpdateOptions(string productId, OptionUpdateInput option, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.UpdateOption.ExecuteAsync(productId, option, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.UpdateOption.ExecuteAsync(productId, option, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.UpdateOption.ExecuteAsync(productId, option, cancellationToken);
            }

            throwOnErrorHandling(r.Errors);
        }

        /// <summary>
        /// Every attempt passes the fixed strategy ProductOptionDeleteStrategy.Position; only
        /// GraphQL errors throw.
        /// </summary>
        public async Task DeleteOptions(string productId, IReadOnlyList<string> optionIds, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.DeleteOptions.ExecuteAsync(productId, optionIds, ProductOptionDeleteStrategy.Position, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.DeleteOptions.ExecuteAsync(productId, optionIds, ProductOptionDeleteStrategy.Position, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.DeleteOptions.ExecuteAsync(productId, optionIds, ProductOptionDeleteStrategy.Position, cancellationToken);
            }

            throwOnErrorHandling(r.Errors);
        }

        #endregion

        #region Media
        /// <summary>
        /// Removes media from a product; the error text is the product id joined directly to the
        /// comma-separated media ids.
        /// </summary>
        public async Task DeleteMedia(string productId, List<string> mediaIds, CancellationToken cancellationToken)
        {

            var r = await GraphQLClient.DeleteMedia.ExecuteAsync(productId, mediaIds, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.DeleteMedia.ExecuteAsync(productId, mediaIds, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.DeleteMedia.ExecuteAsync(productId, mediaIds, cancellationToken);
            }

            // GraphQL errors and media user errors throw here; the next line then only adds the
            // general user errors.
            throwOnErrorHandling(r.Errors, r.Data?.ProductDeleteMedia?.MediaUserErrors?.Select(e => e.Message), productId + string.Join(',', mediaIds));
            throwOnErrorHandling(r.Errors, r.Data?.ProductDeleteMedia?.UserErrors?.Select(e => e.Message), productId + string.Join(',', mediaIds));
        }
        #endregion

        #region Products
        /// <summary>
        /// Creates a product with both retries and throws on any GraphQL or user error, with the
        /// serialized input in the message.
        /// </summary>
        public async Task<IOperationResult<ICreateProductResult>> CreateProduct(ProductInput input, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.CreateProduct.ExecuteAsync(input, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.CreateProduct.ExecuteAsync(input, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.CreateProduct.ExecuteAsync(input, cancellationToken);
            }

            throwOnErrorHandling(r.Errors, r.Data?.ProductCreate?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(input));

            return r;
        }
        #endregion
        

        #region Files
        /// <summary>
        /// Only GraphQL errors throw here; the returned result carries the user errors and created
        /// files for the caller.
        /// </summary>
        public async Task<IOperationResult<ICreateFilesResult>> CreateFiles(List<FileCreateInput> input, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.CreateFiles.ExecuteAsync(input, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.CreateFiles.ExecuteAsync(input, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.CreateFiles.ExecuteAsync(input, cancellationToken);
            }

            throwOnErrorHandling(r.Errors);


            return r;
        }

        public async Task<IOperationResult<IUpdateFilesResult>> UpdateFiles(List<FileUpdateInput> input, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.UpdateFiles.ExecuteAsync(input, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.UpdateFiles.ExecuteAsync(input, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.UpdateFiles.ExecuteAsync(input, cancellationToken);
            }

            // As for CreateFiles, the user errors are left to the caller, which reads them from the result.
            throwOnErrorHandling(r.Errors);

            return r;
        }

        /// <summary>
        /// Wraps the single input in a one-item list because the operation takes a list of staged
        /// upload inputs.
        /// </summary>
        public async Task<IStagedUploadsCreate_StagedUploadsCreate_StagedTargets> StagedUploadCreate(StagedUploadInput input, CancellationToken cancellationToken)
        {
            var inputs = new List<StagedUploadInput> { input };
            var r = await GraphQLClient.StagedUploadsCreate.ExecuteAsync(inputs, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.StagedUploadsCreate.ExecuteAsync(inputs, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.StagedUploadsCreate.ExecuteAsync(inputs, cancellationToken);
            }

            // The error text contains the single input rather than the one-item list.
            throwOnErrorHandling(r.Errors, r.Data?.StagedUploadsCreate?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(input));

            // One input gives one target; without it there is nowhere to upload to.
            return r.Data?.StagedUploadsCreate?.StagedTargets?.FirstOrDefault()
                ?? throw new Exception($"No staged upload target was returned: {JsonConvert.SerializeObject(input)}");
        }
        #endregion

        #region ProductVariants
        /// <summary>
        /// Bulk-updates variants of one product; the serialized variant list is appended to any
        /// error message.
        /// </summary>
        public async Task<IOperationResult<IUpdateProductVariantResult>> UpdateProductVariants(string productId, IReadOnlyList<ProductVariantsBulkInput> input, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.UpdateProductVariant.ExecuteAsync(productId, input, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.UpdateProductVariant.ExecuteAsync(productId, input, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.UpdateProductVariant.ExecuteAsync(productId, input, cancellationToken);
            }

            throwOnErrorHandling(r.Errors, r.Data?.ProductVariantsBulkUpdate?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(input));

            return r;
        }

        /// <summary>
        /// Sets variant positions for one product and throws on any GraphQL or user error.
        /// </summary>
        public async Task ReorderVariants(string productId, IReadOnlyList<ProductVariantPositionInput> input, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.ReorderVariants.ExecuteAsync(productId, input, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.ReorderVariants.ExecuteAsync(productId, input, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.ReorderVariants.ExecuteAsync(productId, input, cancellationToken);
            }

            throwOnErrorHandling(r.Errors, r.Data?.ProductVariantsBulkReorder?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(input));

        }

        /// <summary>
        /// Updates fixed prices and removes the prices of the listed variants in one request; only
        /// the price inputs are serialized into the error text, not the ids to delete.
        /// </summary>
        public async Task<IOperationResult<IUpdatePriceListFixedPricesResult>> UpdatePriceListFixedPrices(string priceListId, IReadOnlyList<PriceListPriceInput> input, IReadOnlyList<string> variantIdsToDelete, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.UpdatePriceListFixedPrices.ExecuteAsync(priceListId, input, variantIdsToDelete, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.UpdatePriceListFixedPrices.ExecuteAsync(priceListId, input, variantIdsToDelete, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.UpdatePriceListFixedPrices.ExecuteAsync(priceListId, input, variantIdsToDelete, cancellationToken);
            }

            throwOnErrorHandling(r.Errors, r.Data?.PriceListFixedPricesUpdate?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(input));

            return r;
        }

        /// <summary>
        /// Updates one inventory item by id; the serialized input, without the id, goes into the
        /// error text.
        /// </summary>
        public async Task<IOperationResult<IUpdateInventoryItemResult>> UpdateInventoryItem(string id, InventoryItemInput input, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.UpdateInventoryItem.ExecuteAsync(id, input, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.UpdateInventoryItem.ExecuteAsync(id, input, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.UpdateInventoryItem.ExecuteAsync(id, input, cancellationToken);
            }

            throwOnErrorHandling(r.Errors, r.Data?.InventoryItemUpdate?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(input));

            return r;
        }

        /// <summary>
        /// Creates variants with the caller's strategy, passed unchanged on every attempt, and
        /// throws on any error.
        /// </summary>
        public async Task<IOperationResult<ICreateProductVariantResult>> CreateProductVariants(string productId, IReadOnlyList<ProductVariantsBulkInput> input, ProductVariantsBulkCreateStrategy createStrategy, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.CreateProductVariant.ExecuteAsync(productId, input, createStrategy, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.CreateProductVariant.ExecuteAsync(productId, input, createStrategy, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.CreateProductVariant.ExecuteAsync(productId, input, createStrategy, cancellationToken);
            }

            throwOnErrorHandling(r.Errors, r.Data?.ProductVariantsBulkCreate?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(input));

            return r;
        }
        #endregion


        #region Product

        /// <summary>
        /// Updates a product with both retries; the result is returned only when no GraphQL or user
        /// error was reported.
        /// </summary>
        public async Task<IOperationResult<IUpdateProductResult>> UpdateProduct(ProductInput input, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.UpdateProduct.ExecuteAsync(input, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.UpdateProduct.ExecuteAsync(input, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.UpdateProduct.ExecuteAsync(input, cancellationToken);
            }

            throwOnErrorHandling(r.Errors, r.Data?.ProductUpdate?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(input));

            return r;
        }

        /// <summary>
        /// Sets the product status; the error text holds only the serialized status value, not the
        /// product id.
        /// </summary>
        public async Task ProductChangeStatus(string id, ProductStatus input, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.ProductChangeStatus.ExecuteAsync(id, input, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.ProductChangeStatus.ExecuteAsync(id, input, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.ProductChangeStatus.ExecuteAsync(id, input, cancellationToken);
            }

            throwOnErrorHandling(r.Errors, r.Data?.ProductChangeStatus?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(input));
        }
        #endregion

        #region Translations

        /// <summary>
        /// Registers translations for one resource; the serialized translations are appended to any
        /// error message.
        /// </summary>
        public async Task<IOperationResult<ITranslationsRegisterResult>> TranslationsRegister(string resourceId, List<TranslationInput> translations, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.TranslationsRegister.ExecuteAsync(resourceId, translations, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.TranslationsRegister.ExecuteAsync(resourceId, translations, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.TranslationsRegister.ExecuteAsync(resourceId, translations, cancellationToken);
            }

            throwOnErrorHandling(r.Errors, r.Data?.TranslationsRegister?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(translations));


            return r;
        }
        #endregion
        

        /// <summary>
        /// Deletes a product with both retries and throws on any GraphQL or user error.
        /// </summary>
        public async Task DeleteProduct(ProductDeleteInput input, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.DeleteProduct.ExecuteAsync(input, cancellationToken);

            if (hasTooManyParallelRequestsThenSleep(r))
            {
                r = await GraphQLClient.DeleteProduct.ExecuteAsync(input, cancellationToken);
            }

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.DeleteProduct.ExecuteAsync(input, cancellationToken);
            }

            throwOnErrorHandling(r.Errors, r.Data?.ProductDelete?.UserErrors?.Select(e => e.Message), JsonConvert.SerializeObject(input));

        }

        /// <summary>
        /// Single read with throttle retry only; GraphQL errors throw, so a returned result has
        /// none.
        /// </summary>
        public async Task<IOperationResult<IGetProductResult>> GetProduct(string id, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.GetProduct.ExecuteAsync(id, cancellationToken);

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.GetProduct.ExecuteAsync(id, cancellationToken);
            }

            throwOnErrorHandling(r.Errors);

            return r;
        }

        /// <summary>
        /// Same pattern as GetProduct for the product references query.
        /// </summary>
        public async Task<IOperationResult<IGetProductReferencesResult>> GetProductReferences(string id, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.GetProductReferences.ExecuteAsync(id, cancellationToken);

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.GetProductReferences.ExecuteAsync(id, cancellationToken);
            }

            throwOnErrorHandling(r.Errors);

            return r;
        }

        /// <summary>
        /// Sends one request per locale for a single resource and merges every locale into one
        /// ShopifyTranslations; an empty locale list returns an empty object without any request.
        /// </summary>
        public async Task<ShopifyTranslations> GetTranslations(string resourceGId,IEnumerable<string> locales, CancellationToken cancellationToken)
        {
            var result = new ShopifyTranslations();

            foreach (var locale in locales)
            {
                var r = await GraphQLClient.GetTranslatableResources.ExecuteAsync(resourceGId, locale, cancellationToken);

                if (isThrottledThenSleep(r))
                {
                    r = await GraphQLClient.GetTranslatableResources.ExecuteAsync(resourceGId, locale, cancellationToken);
                }

                // Errors throw before the data is merged, so a failing locale stops the loop and
                // earlier locales are discarded with the exception.
                throwOnErrorHandling(r?.Errors);
                result.AddRangeTranslations(r?.Data?.TranslatableResource);

            }

            return result;
        }

        /// <summary>
        /// Batch variant: null and empty ids are removed and duplicates merged, then for each
        /// locale the ids are sent in chunks of TranslationsChunkLimit, each paged by cursor. Two
        /// locales and 120 distinct ids need at least six requests, three chunks per locale.
        /// </summary>
        public async Task<ShopifyTranslations> GetTranslations(IEnumerable<string> resourceGIds, IEnumerable<string> locales, CancellationToken cancellationToken)
        {
            var result = new ShopifyTranslations();
            var distinctResourceGIds = resourceGIds.Where(id => !string.IsNullOrEmpty(id)).Distinct().ToList();
            // With no usable ids, no request is made and an empty result is returned.
            if (!distinctResourceGIds.Any())
                return result;

            foreach (var locale in locales)
            {
                // The chunks are rebuilt for each locale from the same id list, so every locale
                // sees identical chunks.
                var resourceGIdChunks = distinctResourceGIds.Chunk(TranslationsChunkLimit);

                foreach (var resourceGIdsChunk in resourceGIdChunks)
                {
                    var hasNextPage = true;
                    string endCursor = null;
                    // The cursor is reset for each chunk, since a cursor belongs to one query with
                    // one id set.
                    while (hasNextPage)
                    {
                        // The page size equals the chunk length, so a chunk normally fits in one
                        // page; the loop still follows HasNextPage if the server splits it.
                        var r = await GraphQLClient.GetTranslatableResourcesByIds.ExecuteAsync(resourceGIdsChunk, locale, resourceGIdsChunk.Length, endCursor, cancellationToken);

                        if (isThrottledThenSleep(r))
                        {
                            r = await GraphQLClient.GetTranslatableResourcesByIds.ExecuteAsync(resourceGIdsChunk, locale, resourceGIdsChunk.Length, endCursor, cancellationToken);
                        }

                        throwOnErrorHandling(r?.Errors);

                        // A response without nodes counts as empty, so no translations are added
                        // for that page.
                        var nodes = r?.Data?.TranslatableResourcesByIds?.Nodes ?? Array.Empty<IGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes>();
                        foreach (var node in nodes)
                        {
                            result.AddRangeTranslations(node);
                        }

                        hasNextPage = r?.Data?.TranslatableResourcesByIds?.PageInfo?.HasNextPage ?? false;
                        endCursor = r?.Data?.TranslatableResourcesByIds?.PageInfo?.EndCursor;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Applies only the throttle retry, not the parallel-request one, and throws on GraphQL
        /// errors; user errors of the delete are not read.
        /// </summary>
        public async Task DeleteTranslation(string resourceGId, string key, string locale, CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.DeleteTranslation.ExecuteAsync(resourceGId, key, locale, cancellationToken);

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.DeleteTranslation.ExecuteAsync(resourceGId, key, locale, cancellationToken);
            }

            throwOnErrorHandling(r?.Errors);

        }

        /// <summary>
        /// Collects every product edge through the cursor loop; the whole catalogue is held in
        /// memory before returning.
        /// </summary>
        public async Task<IEnumerable<IGetProducts_Products_Edges>> GetProducts(CancellationToken cancellationToken)
        {
            var hasNextPage = true;
            string endCursor = null;
            var result = new List<IGetProducts_Products_Edges>();

            while (hasNextPage)
            {
                var r = await GraphQLClient.GetProducts.ExecuteAsync(PageSize, endCursor, cancellationToken);

                if (isThrottledThenSleep(r))
                {
                    r = await GraphQLClient.GetProducts.ExecuteAsync(PageSize, endCursor, cancellationToken);
                }

                if (r?.Data?.Products?.Edges != null)
                {
                    result.AddRange(r.Data.Products.Edges.ToList());
                }

                throwOnErrorHandling(r?.Errors);

                hasNextPage = r?.Data?.Products?.PageInfo?.HasNextPage ?? false;
                endCursor = r?.Data?.Products?.PageInfo?.EndCursor;
            }

            return result;
        }

        /// <summary>
        /// Cursor-paged read of catalogs; each edge is returned as delivered by the query.
        /// </summary>
        public async Task<IEnumerable<IGetMarketPriceLists_Catalogs_Edges>> GetMarketPriceLists(CancellationToken cancellationToken)
        {
            var hasNextPage = true;
            string endCursor = null;
            var result = new List<IGetMarketPriceLists_Catalogs_Edges>();

            while (hasNextPage)
            {
                var r = await GraphQLClient.GetMarketPriceLists.ExecuteAsync(PageSize, endCursor, cancellationToken);

                if (isThrottledThenSleep(r))
                {
                    r = await GraphQLClient.GetMarketPriceLists.ExecuteAsync(PageSize, endCursor, cancellationToken);
                }

                if (r?.Data?.Catalogs?.Edges != null)
                {
                    result.AddRange(r.Data.Catalogs.Edges.ToList());
                }

                throwOnErrorHandling(r?.Errors);

                hasNextPage = r?.Data?.Catalogs?.PageInfo?.HasNextPage ?? false;
                endCursor = r?.Data?.Catalogs?.PageInfo?.EndCursor;
            }

            return result;
        }
       
        /// <summary>
        /// Pages through the variants connection nested under one product; if the product is
        /// missing, HasNextPage falls back to false and the loop ends.
        /// </summary>
        public async Task<IEnumerable<IGetProductVariants_Product_Variants_Nodes>> GetProductVariants(string productId, CancellationToken cancellationToken)
        {
            var hasNextPage = true;
            string endCursor = null;
            var result = new List<IGetProductVariants_Product_Variants_Nodes>();

            while (hasNextPage)
            {
                var r = await GraphQLClient.GetProductVariants.ExecuteAsync(productId, PageSize, endCursor, cancellationToken);

                if (isThrottledThenSleep(r))
                {
                    r = await GraphQLClient.GetProductVariants.ExecuteAsync(productId, PageSize, endCursor, cancellationToken);
                }

                if (r?.Data?.Product?.Variants.Nodes != null)
                {
                    result.AddRange(r.Data.Product.Variants.Nodes);
                }

                throwOnErrorHandling(r?.Errors);

                hasNextPage = r?.Data?.Product?.Variants?.PageInfo?.HasNextPage ?? false;
                endCursor = r?.Data?.Product?.Variants?.PageInfo?.EndCursor;
            }
            return result;
        }

        /// <summary>
        /// Collects every price of one product in one price list across pages and returns it as a
        /// single ProductPriceList; returns null if the price list never appears in a response.
        /// </summary>
        public async Task<IGetProductPriceList_PriceList> GetProductPriceList(string priceListId, string productId, CancellationToken cancellationToken)
        {
            var hasNextPage = true;
            string endCursor = null;
            IGetProductPriceList_PriceList result = null;
            var prices = new List<IGetProductPriceList_PriceList_Prices_Nodes>();

            while (hasNextPage)
            {
                // Search filter for the price list's prices; productId "123" gives
                // "product_id:123".
                var productQuery = $"product_id:{productId}";
                var r = await GraphQLClient.GetProductPriceList.ExecuteAsync(priceListId, productQuery, PageSize, endCursor, cancellationToken);

                if (isThrottledThenSleep(r))
                {
                    r = await GraphQLClient.GetProductPriceList.ExecuteAsync(priceListId, productQuery, PageSize, endCursor, cancellationToken);
                }

                if (r?.Data?.PriceList != null)
                {
                    if (r.Data.PriceList.Prices?.Nodes != null)
                    {
                        prices.AddRange(r.Data.PriceList.Prices.Nodes);
                    }
                    // Rebuilt after every page with the same growing prices list, so the object
                    // kept after the last page holds the prices of all pages.
                    result = new ProductPriceList(r.Data.PriceList.Id, r.Data.PriceList.Currency, prices);
                }

                throwOnErrorHandling(r?.Errors);

                // Paging follows the prices connection inside the price list, not the price list
                // itself.
                hasNextPage = r?.Data?.PriceList?.Prices?.PageInfo?.HasNextPage ?? false;
                endCursor = r?.Data?.PriceList?.Prices?.PageInfo?.EndCursor;
            }

            return result;
        }

        /// <summary>
        /// Same cursor loop as the other list readers, applied to locations.
        /// </summary>
        public async Task<IEnumerable<IGetLocations_Locations_Edges>> GetLocations(CancellationToken cancellationToken)
        {
            var hasNextPage = true;
            string endCursor = null;
            var result = new List<IGetLocations_Locations_Edges>();

            while (hasNextPage)
            {
                var r = await GraphQLClient.GetLocations.ExecuteAsync(PageSize, endCursor, cancellationToken);

                if (isThrottledThenSleep(r))
                {
                    r = await GraphQLClient.GetLocations.ExecuteAsync(PageSize, endCursor, cancellationToken);
                }

                if (r?.Data?.Locations?.Edges != null)
                {
                    result.AddRange(r.Data.Locations.Edges.ToList());
                }

                throwOnErrorHandling(r?.Errors);

                hasNextPage = r?.Data?.Locations?.PageInfo?.HasNextPage ?? false;
                endCursor = r?.Data?.Locations?.PageInfo?.EndCursor;
            }

            return result;
        }

        /// <summary>
        /// Single read of shop locales; the primary locale is filtered out, leaving the additional
        /// ones.
        /// </summary>
        public async Task<IEnumerable<IGetLocalizeLanguages_ShopLocales>> GetLocalizeLanguages(CancellationToken cancellationToken)
        {
            var r = await GraphQLClient.GetLocalizeLanguages.ExecuteAsync(cancellationToken);

            if (isThrottledThenSleep(r))
            {
                r = await GraphQLClient.GetLocalizeLanguages.ExecuteAsync(cancellationToken);
            }

            throwOnErrorHandling(r?.Errors);

            // Returns null when the response has no data, and a lazy filter otherwise, so callers
            // enumerate it after this method has returned.
            return r?.Data?.ShopLocales.Where(x => !x.Primary);
        }

        /// <summary>
        /// Shorthand for reads and for mutations whose user errors are not checked: only GraphQL
        /// errors, with no object info.
        /// </summary>
        private void throwOnErrorHandling(IReadOnlyList<StrawberryShake.IClientError> errors)
        {
            throwOnErrorHandling(errors, null, null);
        }

        /// <summary>
        /// Throws a plain Exception whose message is all collected messages joined with commas; an
        /// empty list means success and nothing happens.
        /// </summary>
        private void throwOnErrorHandling(IReadOnlyList<StrawberryShake.IClientError> errors, IEnumerable<string> dataErrors, string objectInfo)
        {
            var errorMessages = getErrorMessages(errors, dataErrors, objectInfo);

            if (errorMessages.Any())
            {
                throw new Exception(string.Join(',', errorMessages));
            }
        }

        /// <summary>
        /// Builds the message list in a fixed order: GraphQL errors, then user error messages, then
        /// objectInfo last. objectInfo is added only when at least one error exists, so success
        /// returns an empty list. Example: no GraphQL errors, user errors ["a", "b"] and objectInfo
        /// "{...}" give ["a", "b", "{...}"].
        /// </summary>
        private List<string> getErrorMessages(IReadOnlyList<StrawberryShake.IClientError> errors, IEnumerable<string> dataErrors, string objectInfo)
        {
            var errorMessages = new List<string>();

            // Null and empty collections count the same, so callers can pass r.Errors and a
            // null-conditional Select without checks.
            if ((errors != null && errors.Any()) || (dataErrors != null && dataErrors.Any()))
            {
                if (errors != null)
                {
                    foreach (var error in errors)
                    {
                        // Each message is logged at Debug level as it is collected, so the
                        // individual errors appear in the log even if the caller catches the
                        // exception.
                        _logger.LogDebug(error.Message);
                        errorMessages.Add(error.Message);
                    }
                }
                if (dataErrors != null)
                {
                    // dataErrors is usually a lazy Select, so it is enumerated once for Any above
                    // and again here.
                    foreach (var error in dataErrors)
                    {
                        _logger.LogDebug(error);
                        errorMessages.Add(error);
                    }
                }

                if (!string.IsNullOrEmpty(objectInfo))
                {
                    errorMessages.Add(objectInfo);
                }
            }
            return errorMessages;
        }
        
        /// <summary>
        /// Same emptiness test as getErrorMessages but builds no messages and logs nothing;
        /// SetMetafields uses it to choose between bulk and one-by-one handling.
        /// </summary>
        private bool hasError(IReadOnlyList<StrawberryShake.IClientError> errors, IEnumerable<string> dataErrors)
        {
            if ((errors != null && errors.Any()) || (dataErrors != null && dataErrors.Any()))
            {
               return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true only after sleeping, so a true result tells the caller to re-execute the
        /// same request once. Errors is read without a null check, and a null error or a null Code
        /// simply does not match.
        /// </summary>
        private bool hasTooManyParallelRequestsThenSleep(StrawberryShake.IOperationResult result)
        {
            if (result.Errors.Any(e => e?.Code?.Equals(OnTooManyParallelRequestsCode) == true))
            {
                _logger.LogDebug($"Sleep {SleepOnTooManyParallelRequests} seconds on too many parallel requests");
                // Thread.Sleep blocks the calling thread for 10 seconds and does not observe the
                // caller's cancellation token.
                System.Threading.Thread.Sleep(SleepOnTooManyParallelRequests * 1000);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same shape as hasTooManyParallelRequestsThenSleep, but matches the code
        /// ShopifyThrottleHandler.ThrottledCode and waits SleepOnThrottled seconds.
        /// </summary>
        private bool isThrottledThenSleep(StrawberryShake.IOperationResult result)
        {
            if (result.Errors.Any(e => e?.Code?.Equals(ShopifyThrottleHandler.ThrottledCode) == true))
            {
                _logger.LogDebug($"Sleep {SleepOnThrottled} second since the Shopify rate limits is hit");
                // Blocks the thread rather than awaiting a delay, so cancellation takes effect
                // only after the sleep ends.
                System.Threading.Thread.Sleep(SleepOnThrottled * 1000);
                return true;
            }
            return false;
        }
    }
}
