/*
 * Describes one file that a metafield points to and prepares it for upload to the shop. Create
 * checks the inputs and rejects unsupported videos. The constructor then derives the stored file
 * name (with an optional GUID from GetRenraroGuid), the full metafield key, and the file type
 * read from that key. ToShopifyCreateModel and ToShopifyUpdateModel build the shop inputs.
 * MatchesShopifyFilename, with ToShopifyFilename, recognizes the file among the names the shop
 * reports, so an existing file can be found again.
 */
using System.Globalization;
using System.Text;
using System.Xml.Linq;
using System.Xml.XPath;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.Model
{
    public class EcFile
    {

        // Explicit Latin-letter transliterations for several European characters that Unicode
        // normalization (NFD) cannot fold to a Latin base letter. Used by ToShopifyFilename()
        // to build the filename Shopify reports back for an uploaded file.
        private static readonly Dictionary<char, string> transliterations = new()
        {
            ['ø'] = "o",
            ['Ø'] = "O",
            ['æ'] = "ae",
            ['Æ'] = "AE",
            ['œ'] = "oe",
            ['Œ'] = "OE",
            ['ß'] = "ss",
            ['đ'] = "d",
            ['Đ'] = "D",
            ['ł'] = "l",
            ['Ł'] = "L",
        };


        /// <summary>
        /// Full shop id, set from outside once the file exists; ToShopifyUpdateModel requires it.
        /// </summary>
        public string? ShopifyGId { get; set; }
        public string Url { get; }
        public string OriginalFileName { get; }
        public string FileName { get; }
        public string MetafieldKey { get; }
        public string Culture { get; }
        public FileContentType FileType { get; }
        public string? Alt { get; }

        public EcFile(string url, string originalFileName, string metafieldKey, string culture, string? alt, string? renraroGuid = null)
        {
            Url = url;
            OriginalFileName = originalFileName;
            // When the Renraro GUID is appended to the file name, it becomes part of the
            // Shopify filename and therefore how the file is identified on a re-import.
            FileName = string.IsNullOrEmpty(renraroGuid) ? originalFileName : AddGuidToFileName(originalFileName, renraroGuid);
            // The key is normalized first so FileType is read from its full form; a plain key such
            // as "manual" becomes a file_reference key and therefore a FILE.
            MetafieldKey = ToMetafieldKey(metafieldKey);
            Culture = culture;
            FileType = GetFileType(MetafieldKey);
            Alt = alt;
        }


        /// <summary>
        /// Resolves the Renraro GUID that is appended to the Shopify filename.
        /// Returns null when the feature is disabled (<c>AddGuidToFileName</c> off), when there is
        /// no file name, or when the attachment has no valid GUID.
        /// A GUID-less file is reported as a warning, not treated as an error for the whole import.
        /// </summary>
        public static string? GetRenraroGuid(IEcSettings settings, XElement attachment, string? originalFileName, List<string> warningMessages)
        {
            if (!settings.AddGuidToFileName || string.IsNullOrEmpty(originalFileName))
            {
                return null;
            }

            var guidValue = attachment.Element("Guid")?.Value;
            if (!Guid.TryParse(guidValue, out var guid))
            {
                warningMessages.Add($"The file '{originalFileName}' has no valid Renraro GUID, so the GUID is not added to the file name in Shopify");
                return null;
            }

            // Format "D" gives the lowercase hyphenated form, so the same GUID yields the same
            // file name whether the export wrote it in upper case, without hyphens or in braces.
            return guid.ToString("D");
        }

        /// <summary>
        /// Inserts the Renraro GUID before the file extension, not at the end of the name,
        /// so the file still resolves with the right type in Shopify. The extension is only
        /// preserved when the dot sits after the file name itself (a position greater than 0);
        /// a name whose only dot is its leading one (e.g. ".htaccess") has no separate extension,
        /// so the GUID is appended at the end instead.
        /// e.g. "logo.png" + guid -> "logo_{guid}.png"
        /// </summary>
        public static string AddGuidToFileName(string fileName, string renraroGuid)
        {
            var extensionStart = fileName.LastIndexOf('.'); // start of the extension, counting the dot
            if (extensionStart <= 0)
            {
                // no dot, or a leading dot only
                return $"{fileName}_{renraroGuid}";
            }

            // Only the last dot counts: "archive.tar.gz" becomes "archive.tar_{guid}.gz", and
            // "name." keeps "." as its extension.
            var baseName = fileName[..extensionStart];
            var extension = fileName[extensionStart..];
            return $"{baseName}_{renraroGuid}{extension}";
        }

        public static string ToMetafieldKey(string metafieldKey)
        {
            // A key that already starts with "metafield|" in any case is kept as given; any other
            // key becomes a file_reference key in a fixed namespace.
            return metafieldKey.StartsWith("metafield|", StringComparison.InvariantCultureIgnoreCase)
                ? $"{metafieldKey}"
                : $"Metafield|RenraroFile|{metafieldKey}|file_reference";
        }

        public static FileContentType GetFileType(string metafieldKey)
        {
            // The fourth pipe-separated part is the type; fewer than four parts, or any other
            // type, give FILE. For example "Metafield|ns|key|list.file_reference_image" gives
            // IMAGE.
            var parts = metafieldKey.Split('|');
            if (parts.Length >= 4)
            {
                if (parts[3].ToLower() is "file_reference_image" or "list.file_reference_image")
                {
                    return FileContentType.Image;
                }

                if (parts[3].ToLower() is "file_reference_video" or "list.file_reference_video")
                {
                    return FileContentType.Video;
                }
            }

            return FileContentType.File;
        }

        public static EcFile? Create(string url, string originalFileName, string metafieldKey, string culture, List<string> errorMessages, string? alt = null, string? renraroGuid = null)
        {
            // A missing url, name or key returns null without adding any message.
            if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(originalFileName) || string.IsNullOrEmpty(metafieldKey))
            {
                return null;
            }

            // Fail-fast for an unsupported video referenced by a File metafield.
            // It is reported as an error and no file is created for it.
            if (GetFileType(metafieldKey) == FileContentType.Video && !EcVideoFileType.IsSupportedVideo(originalFileName))
            {
                errorMessages.Add(EcVideoFileType.UnsupportedVideoMessage(originalFileName, metafieldKey));
                return null;
            }

            return new EcFile(url, originalFileName, metafieldKey, culture, alt, renraroGuid);
        }

        public FileCreateInput ToShopifyCreateModel(string? stagedUploadUrl = null)
        {
            var fileCreateInput = new FileCreateInput()
            {
                OriginalSource = stagedUploadUrl ?? Url,
                ContentType = FileType,
                Filename = FileName
            };

            // Alt is set only when non-empty, so an empty alt leaves the field unset.
            if (!string.IsNullOrEmpty(Alt))
            {
                fileCreateInput.Alt = Alt;
            }

            return fileCreateInput;
        }

        /// <summary>
        /// Returns true when the filename reported by Shopify refers to this file, i.e. it has
        /// the exact name we generated, the form produced by <see cref="ToShopifyFilename"/>,
        /// or the name with its spaces replaced by "_20" (e.g. "My File.jpg" -> "My_20File.jpg").
        /// </summary>
        public bool MatchesShopifyFilename(string? shopifyFilename)
        {
            if (string.IsNullOrEmpty(shopifyFilename))
            {
                return false;
            }

            // Both sides are brought to composed form so a decomposed é compares equal to a
            // composed one; beyond that, the comparisons are exact and case-sensitive.
            var actual = shopifyFilename.Normalize(NormalizationForm.FormC);
            var expected = FileName.Normalize(NormalizationForm.FormC);
            return actual == expected
                || actual == ToShopifyFilename(expected)
                || actual == expected.Replace(" ", "_20");
        }

        /// <summary>
        /// Converts a filename to the filename Shopify stores the file under.
        /// Diacritics are dropped by Unicode normalization, the characters in the
        /// <see cref="transliterations"/> table are transliterated, spaces become "_"
        /// and the characters ' ( ) , are removed. All other characters are kept.
        /// </summary>
        public static string ToShopifyFilename(string filename)
        {
            var sb = new StringBuilder(filename.Length);
            // FormD splits accented letters into a base letter and a combining mark, and the loop
            // drops the mark; letters with no such split go through the table. For example "Æbø
            // (v2).pdf" becomes "AEbo_v2.pdf".
            var normalized = filename.Normalize(NormalizationForm.FormD);
            foreach (var c in normalized)
            {
                // Skip combining marks (diacritics decomposed by FormD)
                if (CharUnicodeInfo.GetUnicodeCategory(c) == UnicodeCategory.NonSpacingMark)
                {
                    continue;
                }

                // Some European characters cannot be decomposed via FormD, so they must be
                // transliterated explicitly.
                if (transliterations.TryGetValue(c, out var transliteration))
                {
                    sb.Append(transliteration);
                    continue;
                }

                if (c == ' ')
                {
                    sb.Append('_');
                    continue;
                }

                // Shopify removes these characters from a filename, so drop them.
                if (c == '\'' || c == '(' || c == ')' || c == ',')
                {
                    continue;
                }

                sb.Append(c);
            }

            // The result is returned in composed form, matching the FormC strings that
            // MatchesShopifyFilename compares it with.
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        public bool AltNeedsUpdate(string? shopifyAlt)
        {
            // An empty local Alt never asks for an update, so an alt already in the shop is not
            // cleared. Otherwise any difference counts, including case: "Logo" against null gives
            // true.
            return !string.IsNullOrEmpty(Alt) && Alt != shopifyAlt;
        }

        public FileUpdateInput ToShopifyUpdateModel()
        {
            // Throws when no shop id has been set; Alt is passed as is, even when it is null or
            // empty.
            if (ShopifyGId == null)
            {
                throw new Exception($"The file {OriginalFileName} need a Id to be updated");
            }

            return new FileUpdateInput()
            {
                Id = ShopifyGId,
                Alt = Alt
            };
        }
    }
}
