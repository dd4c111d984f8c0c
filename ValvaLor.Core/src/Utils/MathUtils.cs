/*
 * Tolerance-based equality for doubles and nullable decimals, plus conversions that read a null
 * decimal as zero. For nullable decimals two nulls count as the same, a null and a value never do,
 * and IsEmpty treats null as empty.
 */
using System;

namespace ValvaLor.Core.Utils
{
    public static class MathUtils
    {
        private const double NUMERIC_ERROR = 0.001;

        /// <summary>
        /// The difference must be strictly below the tolerance: 1.0 against 1.002 differs by 0.002
        /// and is not the same under the default 0.001.
        /// </summary>
        public static bool IsSameAs(this double mainD, double otherD, double numericError = NUMERIC_ERROR) { return Math.Abs(mainD - otherD) < numericError; }
        public static bool IsEmpty(this double mainD) { return mainD.IsSameAs(0.0, NUMERIC_ERROR); }

        public static decimal ToNonNullableDecimal(this decimal? dec) { return dec ?? 0; }
        public static double ToDouble(this decimal? dec) { return Convert.ToDouble(ToNonNullableDecimal(dec)); }
        /// <summary>
        /// Convert.ToInt32 rounds halves to the even integer, so 2.5 gives 2 and 3.5 gives 4, and
        /// it throws OverflowException beyond the int range.
        /// </summary>
        public static int ToInt(this decimal? dec) { return Convert.ToInt32(ToNonNullableDecimal(dec)); }

        private const decimal DECIMAL_MIN_DIFF = 0.0000001M;

        public static bool IsSameAs(this decimal? dec1, decimal? dec2, decimal decimalMinDiff = DECIMAL_MIN_DIFF)
        {
            // True when both are null, or when both have values closer than the tolerance.
            return (!( dec1.HasValue || dec2.HasValue ))
                || (( dec1.HasValue && dec2.HasValue ) && Math.Abs((decimal)dec1 - (decimal)dec2) < decimalMinDiff);
        }
        public static bool IsEmpty(this decimal? dec, decimal decimalMinDiff = DECIMAL_MIN_DIFF) { return !dec.HasValue || dec.IsSameAs(0, decimalMinDiff); }
        public static bool IsNotEmpty(this decimal? dec, decimal decimalMinDiff = DECIMAL_MIN_DIFF) { return !dec.IsEmpty(decimalMinDiff); }
        public static bool IsNotSameAs(this decimal? dec1, decimal? dec2, decimal decimalMinDiff = DECIMAL_MIN_DIFF) { return !dec1.IsSameAs(dec2, decimalMinDiff); }

    }
}
