/*
 * Classifies single UTF-16 characters of the Myanmar Unicode block by code point range, for the
 * context checks in Searching. Each test compares against fixed bounds and keeps no state.
 */
using System;

namespace Myanmar3FontConvertionAddin
{
    class Utilities
    {
        //Myanmar3 Standard Unicode Range : 0x1000 ~ 0x109F
        //For Checking whether a character is Burmese character (4096 ~ 4255 in Decimal)
        public static bool isBurmeseChar(char aChar)
        {           
            // The bounds are inclusive: U+1000 and U+109F are Burmese, while U+10A0 is not.
            if (aChar>=0x1000 & aChar <= 0x109F)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Covers U+1000 through U+1021, which is thirty-four code points.
        /// </summary>
        public static bool isConsonant(char aChar)
        {
            if (aChar >= 0x1000 & aChar <= 0x1021)
                return true;
            else
                return false;
        }

        public static bool isMedial(char aChar)
        {
            if (aChar >= 0x103b & aChar <= 0x103E)
                return true;
            else
                return false;
        }

        public static bool isIVowel(char aChar)
        {
            if (aChar >= 0x1023 & aChar <= 0x102a)
                return true;
            else
                return false;
        }

        public static bool isDVowel(char aChar)
        {
            if (aChar >= 0x102B & aChar <= 0x1036)
                return true;
            else
                return false;
        }

        public static bool isVirama(char aChar)
        {
            if (aChar == 0x1039)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool isAsat(char aChar)
        {
            if (aChar == 0x103a)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// char1 may be any Burmese code point, not only a consonant. For example, U+1000 followed
        /// by U+103A counts, and so does U+1031 followed by U+1039.
        /// </summary>
        public static bool isKiller(char char1, char char2) //Check whether the given 2 characters Forms a Killer
        {
            if (isBurmeseChar(char1) && (isVirama(char2) || isAsat(char2)))
                return true; //Is Killer if char1 is Burmese and char2 is virama or asat
            else
                return false;
        }

        //Kinzi
        public static bool isKinzi(char char1, char char2, char char3)
        {
            // Matches only the exact three-code-point sequence U+1004, U+103A, U+1039, in that
            // order.
            if ((char1 == 0x1004) && isAsat(char2) && isVirama(char3))
                return true;
            else
                return false;
        }

        //Burmese 102B ~ 103F Range
        public static bool isWithin102BN103F(char aChar)
        {
            // The range is inclusive, so it also covers the dependent vowels, medials, virama and
            // asat tested separately above. Searching uses it to reject a match that is followed
            // by one of them.
            if (aChar >= 0x102B && aChar <= 0x103f)
            {
                return true;
            }

            return false;
        }
    }
}
