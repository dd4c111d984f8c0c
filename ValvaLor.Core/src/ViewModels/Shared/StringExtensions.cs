/*
 * String helpers for blank checks, case-insensitive comparison, title-casing and leading-zero
 * removal, written as extension methods. Blank means null, empty or whitespace-only, and the
 * methods that test for blank first also accept a null receiver.
 */
using System;
using System.Linq;
using System.Text;

namespace ValvaLor.Core.ViewModels.Shared
{
    public static class StringExtensions
    {
        public const Char SPACE_CHAR = ' ';
        public const Char ZERO_CHAR = '0';

        public static string WithoutSpaces(this string str)
        {
            return str.Replace(" ", "");
        }

        public static bool IsEmpty(this string str)
        {
            // True for null, "" and whitespace-only input such as "  ".
            return string.IsNullOrEmpty(str) || string.IsNullOrWhiteSpace(str);
        }

        public static bool IsNotEmpty(this string str)
        {
            return !str.IsEmpty();
        }

        public static string ForceTitleCase(this string confusedCaseStr)
        {
            if (confusedCaseStr.IsEmpty())
            {
                return string.Empty;
            }

            // RemoveEmptyEntries collapses runs of spaces and keeps every word non-empty, so w[0]
            // below cannot fail; "hello   wORLD" becomes "Hello WORLD", since only each first
            // letter changes.
            string[] strWords = confusedCaseStr.Split(new char[] { SPACE_CHAR }, System.StringSplitOptions.RemoveEmptyEntries);
            StringBuilder sbTitleCase = new StringBuilder();

            foreach (string w in strWords) 
            {
                if (sbTitleCase.Length > 0) 
                {
                    sbTitleCase.Append(SPACE_CHAR);
                }

                sbTitleCase.Append(w[0].ToString().ToUpper());
                sbTitleCase.Append(w.Substring(1));
            }

            string forcedString = sbTitleCase.ToString();
            Console.WriteLine("ForceTitleCase returning ->" + forcedString + "<-");
            return forcedString;
        }

        public static bool IsSameAs(this string mainStr, string secondStr)
        {
            // Two blanks match each other and a blank never matches a non-blank, so null matches "
            // "; otherwise case is ignored under the invariant culture, so "Abc" matches "aBC".
            return (mainStr.IsEmpty() && secondStr.IsEmpty())
                || ((mainStr.IsNotEmpty() && secondStr.IsNotEmpty()) && String.Compare(mainStr, secondStr, System.StringComparison.InvariantCultureIgnoreCase) == 0);
        }

        public static bool IsNotSameAs(this string mainStr, string secondStr)
        {
            return (!mainStr.IsSameAs(secondStr));
        }

        public static string WithoutPrefixedZeroes(this string str)
        {
            if (str.IsEmpty()) 
            {
                return string.Empty;
            }

            // Trimming first means zeroes behind padding, as in " 007 ", still count as leading.
            string trimmedStr = str.TrimStart().TrimEnd();

            if (trimmedStr.IsEmpty())
            {
                return string.Empty;
            }

            bool passedFirstNonZero = false;

            StringBuilder sbWithoutLeadingZeroes = new StringBuilder();
            foreach (char c in trimmedStr)
            {
                bool isNonZero = c != ZERO_CHAR;

                // -- options: first time, non-zero char, following zero
                if (passedFirstNonZero || isNonZero)
                {
                    // Once set, the flag keeps every later character, zeroes included, so "00100"
                    // gives "100" and "000" gives an empty string.
                    passedFirstNonZero = true;
                    sbWithoutLeadingZeroes.Append(c);
                }
            }

            string resultStr = sbWithoutLeadingZeroes.ToString();
            Console.WriteLine("WithoutPrefixedZeroes returning ->" + resultStr + "<-");
            return resultStr;
        }
    }
}
