/*
 * Splits both strings into alternating runs of digits and non-digits and compares them run by run.
 * Two digit runs compare by numeric value, and any other pair compares under the invariant culture
 * ignoring case. When every run ties, the string with characters left over sorts later. After
 * that, a shorter zero-padded number comes before a longer one, and plain ordinal order breaks any
 * tie that remains.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Renraro.ShopifyConnector.Utils
{
    /// <summary>
    /// Orders strings like a file explorer: embedded digit runs are compared by their
    /// numeric value, so 'a2' sorts before 'a10' instead of after it, while the rest
    /// compares case-insensitively under the invariant culture. Comparing uses no
    /// allocating Regex, so this is cheap enough to sort per product.
    /// </summary>
    public sealed class NaturalStringComparer : IComparer<string?>
    {
        public static readonly NaturalStringComparer Instance = new();

        private static readonly CompareInfo _compareInfo = CultureInfo.InvariantCulture.CompareInfo;

        private NaturalStringComparer() { }

        public int Compare(string? x, string? y)
        {
            if (ReferenceEquals(x, y)) return 0;
            // Null sorts before every string, including the empty one.
            if (x is null) return -1;
            if (y is null) return 1;

            int xi = 0, yi = 0, tie = 0;
            while (xi < x.Length && yi < y.Length)
            {
                bool xDigit = char.IsAsciiDigit(x[xi]);
                bool yDigit = char.IsAsciiDigit(y[yi]);
                ReadOnlySpan<char> xChunk = readChunk(x, ref xi, xDigit);
                ReadOnlySpan<char> yChunk = readChunk(y, ref yi, yDigit);

                int result = xDigit && yDigit
                    ? compareNumbers(xChunk, yChunk)
                    : _compareInfo.Compare(xChunk, yChunk, CompareOptions.IgnoreCase);
                if (result != 0) return result;

                // Only the first length difference between equal digit runs is remembered, so
                // "a01" and "a1" tie numerically but "a1" sorts first.
                if (xDigit && yDigit && tie == 0) tie = xChunk.Length.CompareTo(yChunk.Length);
            }

            // One string has run out, and the one with text left sorts later, e.g. "a" before
            // "a1".
            int lengthOrder = (x.Length - xi).CompareTo(y.Length - yi);
            if (lengthOrder != 0) return lengthOrder;

            // The ordinal step keeps strings that differ only in case apart, with uppercase first:
            // "A" before "a".
            return tie != 0 ? tie : string.CompareOrdinal(x, y);
        }

        /// <summary>
        /// The run of characters starting at index that all share the given digit flag.
        /// </summary>
        private static ReadOnlySpan<char> readChunk(string value, ref int index, bool isDigit)
        {
            int start = index;
            while (index < value.Length && char.IsAsciiDigit(value[index]) == isDigit) index++;
            return value.AsSpan(start, index - start);
        }

        private static int compareNumbers(ReadOnlySpan<char> x, ReadOnlySpan<char> y)
        {
            // Leading zeros are dropped so a longer digit run means a larger number. For example,
            // "007" against "10" compares "7" with "10" and is smaller by length alone, with no
            // integer conversion that could overflow.
            x = x.TrimStart('0');
            y = y.TrimStart('0');
            if (x.Length != y.Length) return x.Length.CompareTo(y.Length);
            return x.SequenceCompareTo(y);
        }
    }
}
