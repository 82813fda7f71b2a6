using System.Windows.Forms;
using Microsoft.Office.Interop.Word ;


namespace Myanmar3FontConvertionAddin
{
    class Searching
    {
        /// <summary>
        /// Returns the index of the first match at or after curLoc that does not split a syllable,
        /// or -1. curLoc must be zero or more.
        /// </summary>
        static public int Search(string srcTxt, string findTxt, int curLoc)
        {
            int found = -1;
            int matchedLoc = -1;
            
            while (curLoc + findTxt.Length <= srcTxt.Length)
            {
                char[] charSrcTxt =  srcTxt.ToCharArray();//Cast to Character
                char[] charFindTxt = findTxt.ToCharArray();                
                matchedLoc = find(charSrcTxt, charFindTxt, curLoc);

                if (matchedLoc > -1)
                {
                    // When the pattern is as long as the text, a match covers everything and there
                    // is no context to check.
                    if (srcTxt.Length == findTxt.Length)
                    {
                        found = matchedLoc;
                        break; 
                    }
                    else  //With Burmese context found
                    {
                        int locOfNextChar = matchedLoc + findTxt.Length;
                        // A match at 0 that reaches the end only happens when the lengths are
                        // equal, which is handled above. So these three branches cover every other
                        // match.
                        if ((matchedLoc > 0) && (locOfNextChar >= srcTxt.Length))
                        { //Ending Context
                            found = contextBeforeCheck(charSrcTxt, matchedLoc);                           
                        }
                        else if ((matchedLoc == 0) && (locOfNextChar < srcTxt.Length))
                        { //Beginning Context
                            char nextChar = charSrcTxt[locOfNextChar];
                            found = contextAfterCheck(charSrcTxt, matchedLoc, locOfNextChar, nextChar);
                        }
                        else if ((matchedLoc > 0) && (locOfNextChar < srcTxt.Length))
                        { //Middle context Search
                            char nextChar = charSrcTxt[locOfNextChar];
                            int beforeMatch = contextBeforeCheck(charSrcTxt, matchedLoc);
                            int afterMatch = contextAfterCheck(charSrcTxt, matchedLoc, locOfNextChar, nextChar);
                            // Each check returns matchedLoc or -1, so equal results mean both
                            // passed. If both are -1, found is still -1.
                            if (beforeMatch == afterMatch)
                                found = beforeMatch;
                            else
                                found = -1;
                        }


                        if (found == -1) //Not Match yet!
                            curLoc = locOfNextChar; //Just Increment current Location
                        else //Match found!
                            break;
                    }
                }
                else
                    break;
            }

            return found;
        }

        /// <summary>
        /// Requires matchedLoc &gt; 0. A preceding virama means the match's first consonant is
        /// stacked under the previous one, so the match is rejected.
        /// </summary>
        static private int contextBeforeCheck(char[] srcTxtArr, int matchedLoc)
        {
            int matched = -1;
            char prevChar = srcTxtArr[matchedLoc - 1];

            if (!Utilities.isBurmeseChar(prevChar))//Case when the previous character is not Burmese
                matched = matchedLoc;
            else if (!Utilities.isVirama(prevChar))//Case when the previous Burmese character is not Virama
                matched = matchedLoc;

            return matched;
        }

        /// <summary>
        /// Rejects the match when the next character continues its syllable. Example: a consonant
        /// at locOfNextChar followed by 0x103A closes the matched syllable, so this returns -1.
        /// </summary>
        static private int contextAfterCheck(char[] srcTxtArr, int matchedLoc, int locOfNextChar, char nextChar1)
        {
            int matched = -1;

            if (Utilities.isBurmeseChar(nextChar1))//Case when the next character is Burmese
            {
                if (Utilities.isConsonant(nextChar1)) //Case when the next Burmese character is Consonant
                {                    
                    // A trailing consonant with nothing after it cannot be killed, so it starts a
                    // new syllable.
                    if ((locOfNextChar + 1) < srcTxtArr.Length)
                    {
                        char nextChar2 = srcTxtArr[locOfNextChar + 1];
                        if (!Utilities.isKiller(nextChar1, nextChar2))
                            matched = matchedLoc;
                    }
                    else //Case when the next Burmese character is Consonant but it is last character
                        matched = matchedLoc;
                }
                else if (Utilities.isWithin102BN103F(nextChar1))//Case when the next Burmese character is within 103F~102B range
                {
                    //Do Nothing
                }
                else//Case when the next Burmese character is an independent vowel, digit or symbol
                {
                    matched = matchedLoc;
                }                
            }
            else//Case when the next character is not Burmese
            {
                matched = matchedLoc;
            }

            return matched;
        }

        /// <summary>
        /// Naive matching, O(n*m). Returns the first index at or after curLoc, or -1 when the
        /// pattern does not fit in the rest of the text.
        /// </summary>
        static private int find(char[] srcTxt, char[] findTxt, int curLoc) //Naive string matching
        {
            int found = -1;            
            int srcTxtLen = srcTxt.Length; //to Access character 0 to Length-1
            int i = curLoc; //base     

            for (; (i + findTxt.Length) <= srcTxtLen; i++)
            {
                int j = 0;
                while (j < findTxt.Length && srcTxt[i + j] == findTxt[j])
                {
                    j++;
                }

                if (j == findTxt.Length)
                {
                    found = i;
                    break;
                }
                else
                    continue;
            }

            return found;
        }
    }   
}
