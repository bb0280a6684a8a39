/*
 * Checks the HtmlHelper text helpers: tag stripping, line breaks, and Base64 of UTF-8 text.
 */
using DalroLix.TextLib;
using Xunit;

namespace DalroLix.Tests
{
    public class HtmlHelperTests
    {
        [Fact]
        public void ClearsTagsAndTurnsBreaksIntoNewLines()
        {
            // Tags and &nbsp; are dropped while the ordinary space is kept, which gives "ab c".
            Assert.Equal("ab c", HtmlHelper.ClearHtmlTag("<p class=\"x\">a&nbsp;b</p> c"));
            Assert.Equal("one\r\ntwo", HtmlHelper.BR2RN("one<BR>two"));
        }

        [Fact]
        public void Base64RoundTripsUtf8TextAndEmptyStaysEmpty()
        {
            Assert.Equal("5Y+R6LSn", HtmlHelper.EncodeBase64String("发货"));
            Assert.Equal("发货", HtmlHelper.DecodeBase64String("5Y+R6LSn"));
            Assert.Equal("", HtmlHelper.EncodeBase64String(""));
            // Decoding null also gives an empty string.
            Assert.Equal("", HtmlHelper.DecodeBase64String(null));
        }
    }
}
