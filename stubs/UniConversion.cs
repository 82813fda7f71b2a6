// Plain stand-in for the UniConversion library, which is not to be had here: real tables for its
// seven legacy encodings would outgrow every caller, so Convert applies Zawgyi's rules whatever the
// option: the code points that Zawgyi places elsewhere are mapped to Unicode's, and a vowel sign E
// and a ya-yit typed before their consonant are moved behind it.
using System.Linq;
using System.Text;

namespace UniConversion
{
    public class Converter
    {
        public enum ConvertOption { Amyanmar, Ava, CE, Myanmar1, Myazedi, WinFamily, Zawgyi }

        const string Legacy = "\u1039\u103A\u103B\u103C\u103D\u1033\u1034";
        const string Unicode = "\u103A\u103B\u103C\u103D\u103E\u102F\u1030";
        const char VowelE = '\u1031', YaYit = '\u103C';

        public static string Convert(string text, ConvertOption option)
        {
            string s = new string(text.Select(c => Legacy.IndexOf(c) < 0 ? c : Unicode[Legacy.IndexOf(c)]).ToArray());
            var result = new StringBuilder();
            for (int i = 0; i < s.Length;)
            {
                // "E, ya-yit, consonant, medials" becomes "consonant, ya-yit, medials, E".
                int j = i;
                bool e = s[j] == VowelE;
                if (e) j++;
                bool yaYit = j < s.Length && s[j] == YaYit;
                if (yaYit) j++;
                if ((e || yaYit) && j < s.Length && s[j] >= '\u1000' && s[j] <= '\u1021')
                {
                    int k = j + 1;
                    while (k < s.Length && (s[k] == '\u103B' || s[k] == '\u103D' || s[k] == '\u103E'))
                        k++;
                    result.Append(s[j]);
                    if (yaYit) result.Append(YaYit);
                    result.Append(s, j + 1, k - j - 1);
                    if (e) result.Append(VowelE);
                    i = k;
                }
                else
                    result.Append(s[i++]);
            }
            return result.ToString();
        }
    }
}
