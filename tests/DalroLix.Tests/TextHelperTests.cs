/*
 * Checks the string helpers of TextHelper with fixed inputs and expected outputs. These cover
 * hashing, URL encoding, charset conversion, cutting and padding by length, regex find and
 * replace, and small parsing helpers. The byte-length helpers depend on the code page of the
 * current culture, so that test sets zh-CN and restores the old culture in finally.
 */
using System.Globalization;
using DalroLix.TextLib;
using Xunit;

namespace DalroLix.Tests
{
    public class TextHelperTests
    {
        [Fact]
        public void Md5GivesTheHexDigestOfTheUtf8Text()
        {
            // Uppercase hex of the UTF-8 bytes; the first value is the well-known MD5 of abc.
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", TextHelper.MD5("abc"));
            Assert.Equal("A7BAC2239FCDCB3A067903D8077C4A07", TextHelper.MD5("中文"));
        }

        [Fact]
        public void UrlEncodeEscapesReservedAndNonAsciiCharacters()
        {
            // A space becomes +, and reserved characters and each UTF-8 byte of 中 become lowercase
            // %xx escapes.
            Assert.Equal("a+b%26c%3d%e4%b8%ad%2f%3f", TextHelper.UrlEncode("a b&c=中/?"));
        }

        [Fact]
        public void EncodingHelpersNameAndConvertCharsets()
        {
            Assert.Equal("简体中文(GB2312)", TextHelper.GetEncodingName("GB2312"));
            // An unknown charset name gives an empty string.
            Assert.Equal("", TextHelper.GetEncodingName("EBCDIC"));
            Assert.Equal("发货单abc", TextHelper.Gb2UTF8("发货单abc"));
            // Characters outside ASCII become ?.
            Assert.Equal("ab?", TextHelper.ASCII2UTF8("ab中"));

            // The byte counts and Ascii2Local follow the code page of the current culture.
            CultureInfo culture = CultureInfo.CurrentCulture;
            try
            {
                CultureInfo.CurrentCulture = new CultureInfo("zh-CN");
                // Under zh-CN, 茶 takes two bytes, so Tea茶 counts 3 + 2 = 5.
                Assert.Equal(5, TextHelper.GetStringTrueLen("Tea茶"));
                // A limit of 3 bytes keeps Tea and appends the suffix; at 5 the whole text fits
                // and no suffix is added.
                Assert.Equal("Tea..", TextHelper.GetByteLenString("Tea茶", 3, ".."));
                Assert.Equal("Tea茶", TextHelper.GetByteLenString("Tea茶", 5, ".."));
                Assert.Equal("谅", TextHelper.Ascii2Local("AB"));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void LengthHelpersCutAndPad()
        {
            // With 4 as the limit, abcdefgh is cut to abcd and, with the flag true, gets ...; text
            // that fits comes back unchanged.
            Assert.Equal("abcd...", TextHelper.FixLengthString("abcdefgh", 2, 4, true));
            Assert.Equal("abcd", TextHelper.FixLengthString("abcd", 2, 4, true));
            Assert.Equal("ab", TextHelper.FixLengthString("abc中文", 2, 10, false));
            Assert.Equal("0007", TextHelper.PadStringPrefix("7", "0", 4));
            // Plain ASCII counts one byte per character, so abcdef is cut after abc.
            Assert.Equal("abc..", TextHelper.GetByteLenString("abcdef", 3, ".."));
            Assert.Equal("abc", TextHelper.GetByteLenString("abc", 3, ".."));
            Assert.Equal(3, TextHelper.GetStringTrueLen("abc"));
        }

        [Fact]
        public void RegexHelpersFilterFindAndReplace()
        {
            // Matching ignores case, so b also removes B.
            Assert.Equal("ac", TextHelper.FilterString("aBc", "b"));
            // FindString returns the first capture group, and the default when the pattern has
            // none.
            Assert.Equal("42", TextHelper.FindString("no=42;", @"no=(\d+)", "none"));
            Assert.Equal("none", TextHelper.FindString("no=42;", @"no=\d+", "none"));
            // Replacement also ignores case.
            Assert.Equal("x-y", TextHelper.ReplaceText("x.Y", @"\.y", "-y"));
            Assert.Equal("", TextHelper.ReplaceText("", "a", "b"));
            Assert.Equal("bold text", TextHelper.StripHtmlTags("<b>bold</b> <i>text</i>"));
            Assert.Equal("ab.txt", TextHelper.FormalFileName("a/b:?.txt"));
        }

        [Fact]
        public void StringHelpersSplitStripQuoteAndCompare()
        {
            Assert.Equal("key", TextHelper.GetStringBeforeDelimiter("key=value", "="));
            // A delimiter at the very start leaves the text whole.
            Assert.Equal("=value", TextHelper.GetStringBeforeDelimiter("=value", "="));
            Assert.Equal("quoted", TextHelper.StripDoubleQuot("\"quoted\""));
            // A lone quote is not stripped.
            Assert.Equal("\"", TextHelper.StripDoubleQuot("\""));
            Assert.Equal("O''Neil", TextHelper.SqlQuote("O'Neil"));
            Assert.True(TextHelper.VersionCompare("1.2", "1.1") > 0);
            // Parts compare as numbers, so 10 ranks above 9.
            Assert.True(TextHelper.VersionCompare("1.10", "1.9") > 0);
            Assert.Equal(0, TextHelper.VersionCompare("1.2", "1.2"));
            // The upper bound is not returned, so the range 5 to 6 gives 5.
            Assert.Equal(5, TextHelper.GetRandomNum(5, 6));
        }
    }
}
