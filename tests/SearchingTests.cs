using Myanmar3FontConvertionAddin;
using Xunit;

public class SearchingTests
{
    [Theory]
    [InlineData("\u1000\u1039\u1001 \u1001", "\u1001", 4)] // after a virama
    [InlineData("\u1000\u103A \u1000", "\u1000", 3)] // before an asat
    [InlineData("\u1000\u102C \u1000", "\u1000", 3)] // before a vowel sign
    [InlineData("\u1000\u103B \u1000", "\u1000", 3)] // before a medial
    [InlineData("\u1000\u1001\u103A \u1000", "\u1000", 4)] // before a consonant that an asat kills
    [InlineData("\u1000\u1001 x", "\u1000", 0)] // at the start, before a consonant that starts a syllable
    [InlineData("x \u1000", "\u1000", 2)] // at the end
    [InlineData("\u1000\u102C", "\u1000\u102C", 0)] // the whole text
    [InlineData("\u1000\u102C", "\u1001", -1)] // no match
    public void MatchesOnlyWholeSyllables(string text, string find, int expected)
    {
        Assert.Equal(expected, Searching.Search(text, find, 0));
    }
}
