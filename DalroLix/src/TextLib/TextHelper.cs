/*
 * Static string helpers: display names for a fixed list of encodings, truncation by character
 * count or by local code-page byte count, regex-based filtering, finding and replacing, hashing,
 * quoting and file-name cleaning. The static constructor registers the code-page provider, which
 * GB2312 in Gb2UTF8 and the culture-dependent LocalEncoding need. GetEncodingName recognises
 * exactly the names GetEncodings returns. Apart from that registration, the methods share no state
 * and can be called in any order.
 */
using System;
using System.Text.RegularExpressions;
namespace DalroLix.TextLib
{
    /// <summary>
    /// 文本辅助类
    /// </summary>
    public class TextHelper
    {
        /// <summary>
        /// The runtime runs this once, before any static member is first used, so every encoding
        /// lookup below finds the registered code pages.
        /// </summary>
        static TextHelper()
        {
            // GB2312 and the ANSI code pages come from the code-page provider on .NET Core.
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
        }

        public TextHelper()
        {
        }

        /// <summary>
        /// 获取编码名称（显示用）
        /// </summary>
        /// <param name="encode"></param>
        /// <returns></returns>
        public static string GetEncodingName(string encode)
        {
            // Matching is exact and case-sensitive, so "gb2312" or "utf-8" falls through to the
            // empty string.
            switch (encode)
            {
                case "GB2312":
                    return "简体中文(GB2312)";
                case "UTF-8":
                    return "国际化编码(UTF-8)";
                case "Unicode":
                    return "国际化编码(Unicode)";
                case "BIG5":
                    return "繁体中文(Big5)";
                case "ASCII":
                    return "英文(US-ASCII)";
                default:
                    return "";
            }
        }

        /// <summary>
        /// 获取支持的编码
        /// </summary>
        /// <returns></returns>
        public static string[] GetEncodings()
        {
            // A new array is built on each call, so a caller can modify it without affecting other
            // callers; its entries are the cases GetEncodingName handles.
            return new string[] { "GB2312", "UTF-8", "Unicode", "BIG5", "ASCII" };
        }

        /// <summary>
        /// 根据长度截取填充字符串
        /// </summary>
        /// <param name="text"></param>
        /// <param name="zhLen"></param>
        /// <param name="enLen"></param>
        /// <param name="addTail"></param>
        /// <returns></returns>
        public static string FixLengthString(string text, int zhLen, int enLen, bool addTail)
        {
            // 根据ASCII编码截取的长度，作为原文长度界限
            int len = 0;
            // The ASCII encoder turns every non-ASCII character into '?', which is how the loop
            // spots Chinese text; a literal '?' in the input is treated the same way.
            byte[] zhBytes = System.Text.Encoding.ASCII.GetBytes(text);
            foreach (byte b in zhBytes)
            {
                // The first non-ASCII character overrides the count so far, e.g. "ab中文" with zhLen
                // 3 yields len 3 and returns "ab中..." when addTail is set.
                if (b == '?')
                {
                    len = zhLen;
                    break;
                }
                else
                {
                    // For pure ASCII text len stops at enLen, e.g. "abcdef" with enLen 4 gives
                    // "abcd...".
                    if (len >= enLen)
                    {
                        break;
                    }
                    len++;
                }
            }
            // 截取len长度的字符串
            if (text.Length > len)
            {
                // The tail is appended only when something was actually cut off.
                return text.Substring(0, len) + (addTail ? "..." : "");
            }
            return text;
        }

        /// <summary>
        /// 前追加组合字符串
        /// </summary>
        /// <param name="str"></param>
        /// <param name="pad"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string PadStringPrefix(string str, string pad, int len)
        {
            string retval = str;
            // The whole pad is prepended each pass, so the result can overshoot len: "7" with pad
            // "00" and len 4 gives "00007".
            while (retval.Length < len)
            {
                retval = pad + retval;
            }
            return retval;
        }

        /// <summary>
        /// MD5签名
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string MD5(string text)
        {			
             // Hashes the UTF-8 bytes and returns 32 uppercase hex characters.
             return Convert.ToHexString(System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(text)));
        }

        /// <summary>
        /// 过滤串
        /// </summary>
        /// <param name="text"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        public static string FilterString(string text, string filter) {
            // filter is a regex pattern, not literal text; Singleline lets '.' cross newlines, and
            // every match is removed regardless of case.
            Regex myRegex = new Regex(filter, RegexOptions.Singleline | RegexOptions.IgnoreCase);
            return myRegex.Replace(text, "");
        }

        /// <summary>
        /// 查找串
        /// </summary>
        /// <param name="text"></param>
        /// <param name="pattern"></param>
        /// <param name="defaultString"></param>
        /// <returns></returns>
        public static string FindString(string text, string pattern, string defaultString)
        {
            string result = defaultString;
            Regex myRegex = new Regex(pattern, RegexOptions.Singleline | RegexOptions.IgnoreCase);
            Match m = myRegex.Match(text);
            // Only the first group of the first match is returned, so a pattern without a
            // capturing group always yields defaultString.
            if (m.Success && m.Groups.Count > 1)
                result = m.Groups[1].Value;
            return result;
        }

        /// <summary>
        /// 获取指定分隔符之前的字符串
        /// </summary>
        /// <param name="text"></param>
        /// <param name="delimiter"></param>
        /// <returns></returns>
        public static string GetStringBeforeDelimiter(string text, string delimiter)
        {
            string str = text;
            int i = str.IndexOf(delimiter);
            // Requiring i > 0 leaves text unchanged both when the delimiter is missing (-1) and
            // when it starts the string: "a=b" gives "a", but "=b" stays "=b".
            if (i > 0)
            {
                str = str.Substring(0, i);
            }
            return str;
        }

        /// <summary>
        /// 系统默认代码页（.NET Framework 的 Encoding.Default）
        /// </summary>
        private static System.Text.Encoding LocalEncoding
        {
            // Resolved on every access from the current culture, so byte counts and truncation
            // below depend on the calling thread's culture.
            get { return System.Text.Encoding.GetEncoding(System.Globalization.CultureInfo.CurrentCulture.TextInfo.ANSICodePage); }
        }

        /// <summary>
        /// 获取字符串真实长度
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static int GetStringTrueLen(string text)
        {
            // Counts bytes in the local code page, so under a double-byte code page each CJK
            // character counts 2 and each ASCII character 1.
            byte[] bs = LocalEncoding.GetBytes(text);
            return bs.Length;
        }

        /// <summary>
        /// 按照字节长度截取字符串
        /// </summary>
        /// <param name="text"></param>
        /// <param name="len"></param>
        /// <param name="suffix"></param>
        /// <returns></returns>
        public static string GetByteLenString(string text, int len, string suffix)
        {
            byte[] bs = LocalEncoding.GetBytes(text);
            // Text that already fits is returned without the suffix.
            if (bs.Length <= len) {
                return text;
            }
            // Bytes are cut at len regardless of character boundaries, so a double-byte character
            // split in half decodes to the encoding's fallback character.
            return LocalEncoding.GetString(bs, 0, len) + suffix;
        }

        /// <summary>
        /// 转换字符集为UTF8
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string Gb2UTF8(string text) 
        {
            System.Text.Encoding fromEncoding = System.Text.Encoding.GetEncoding("GB2312");
            // Characters GB2312 cannot represent become '?' here, so the returned string equals
            // the input except for those characters.
            byte[] fromBytes = fromEncoding.GetBytes(text);
            byte[] toBytes = System.Text.Encoding.Convert(fromEncoding, System.Text.Encoding.UTF8, fromBytes);
            return System.Text.Encoding.UTF8.GetString(toBytes);
        }

        /// <summary>
        /// 转换字符集为UTF8（比较直接、笨）
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string ASCII2UTF8(string text)
        {
            System.Text.Encoding fromEncoding = System.Text.Encoding.ASCII;
            // Every non-ASCII character becomes '?' at this step, and the UTF-8 round trip leaves
            // the rest unchanged.
            byte[] fromBytes = fromEncoding.GetBytes(text);
            byte[] toBytes = System.Text.Encoding.Convert(fromEncoding, System.Text.Encoding.UTF8, fromBytes);
            return System.Text.Encoding.UTF8.GetString(toBytes);
        }

        /// <summary>
        /// 除去HTML语句
        /// </summary>
        /// <param name="strIn"></param>
        /// <returns></returns>
        public static string StripHtmlTags(string strIn)
        {
            // The lazy class removes each span from '<' to the nearest '>'; a '<' with no closing
            // '>' is kept.
            Regex regEx = new Regex(@"<[^>]*?>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            return regEx.Replace(strIn, "");
        }

        /// <summary>
        /// 删除字符串两端的双引号
        /// </summary>
        /// <param name="strIn"></param>
        /// <returns></returns>
        public static string StripDoubleQuot(string strIn)
        {
            string strOut = strIn;
            // Strings of length 0 or 1 are returned untouched, so a lone quote stays.
            if (strOut.Length > 1) {
                if (strOut.Substring(0, 1) == "\"") {
                    strOut = strOut.Substring(1, strOut.Length - 1);
                }
                // Tested on the already-trimmed string: "\"\"" first becomes "\"" and then "",
                // while "\"abc" becomes "abc".
                if (strOut.Substring(strOut.Length - 1, 1) == "\"") {
                    strOut = strOut.Substring(0, strOut.Length - 1);
                }
            }
            return strOut;
        }

        /// <summary>
        /// ASCII码转换为当前localce编码
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string Ascii2Local(string text)
        {
            byte[] bs = System.Text.Encoding.ASCII.GetBytes(text);
            for (int i = 0; i < bs.Length; i++) {
                // Shifts bytes 0x00–0x7F into 0x80–0xFF before decoding, so adjacent shifted bytes
                // may decode as one double-byte character.
                bs[i] = (byte)(bs[i] + 0x80);
            }
            return LocalEncoding.GetString(bs);
        }

        /// <summary>
        /// 正则替换文本
        /// </summary>
        /// <param name="input"></param>
        /// <param name="oldstr"></param>
        /// <param name="newstr"></param>
        /// <returns></returns>
        public static string ReplaceText(string input, string oldstr, string newstr)
        {
            // Empty oldstr, or null or empty input, returns input unchanged; oldstr is a regex,
            // and newstr may use substitutions such as $1.
            if (oldstr != "" && input != null && input != "")
            {
                string pattern = oldstr;
                Regex r = new Regex(pattern, RegexOptions.Singleline | RegexOptions.IgnoreCase);
                return r.Replace(input, newstr);
            }
            else {
                return input;
            }
        }

        /// <summary>
        /// Returns negative, zero or positive; Version needs two to four numeric parts, so "1" or
        /// "1.a" throws, and "1.0" sorts before "1.0.0" because a missing part counts as -1.
        /// </summary>
        public static int VersionCompare(string v1, string v2)
        {
            // Each dot-separated part is compared as a number, so "1.10" is after "1.9".
            return new Version(v1).CompareTo(new Version(v2));
        }

        /// <summary>
        /// 取随机一个整数
        /// </summary>
        /// <param name="min">最小值</param>
        /// <param name="max">最大值</param>
        /// <returns></returns>
        public static int GetRandomNum(int min, int max)
        {
            Random random = new Random();
            // max is exclusive: (1, 6) yields 1 to 5; min greater than max throws.
            return random.Next(min, max);
        }

        public static string UrlEncode(string text)
        {
            // Encodes as UTF-8 and writes spaces as '+'.
            return System.Web.HttpUtility.UrlEncode(text);
        }

        /// <summary>
        /// SQL 字符加引号
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string SqlQuote(string text)
        {
            // Only doubles single quotes, e.g. "O'Neil" becomes "O''Neil"; no surrounding quotes
            // are added.
            return text.Replace("'", "''");
        }

        //
        // 格式化文件名（去掉非法字符）
        //
        public static string FormalFileName(string str)
        {
            // Removes / \ : ? * < > | and ", e.g. "a:b?.txt" becomes "ab.txt"; IgnoreCase has no
            // effect on these symbols.
            string regexVariable = @"[\/\\\:\?\*\<\>\|\""]";
            Regex regexObj = new Regex(regexVariable, RegexOptions.Singleline | RegexOptions.IgnoreCase);
            return regexObj.Replace(str, "");
        }
    }
}
