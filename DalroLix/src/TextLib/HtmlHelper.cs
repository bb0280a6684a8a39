/*
 * Static text helpers: removing HTML tags, converting between UTF-8 text and Base64, and turning
 * <br> into CRLF. The public Base64 string methods handle the UTF-8 step and null or empty input,
 * then call the private byte-level helpers built on Convert.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace DalroLix.TextLib
{
    /// <summary>
    /// html帮助类
    /// </summary>
    public class HtmlHelper
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public HtmlHelper()
        { 
            
        }


        /// <summary>
        /// 删除HTML标签
        /// </summary>
        /// <param name="text">输入文本</param>
        /// <returns>结果</returns>
        public static string ClearHtmlTag(string text)
        {
            // The pattern matches from each < to the next >, so "<b>Hi</b>&nbsp;x" becomes "Hix";
            // only the &nbsp; entity is removed and other entities stay.
            Regex regHtml = new Regex("<[^>]*>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return regHtml.Replace(text, "").Replace("&nbsp;", "");
        }

        /// <summary>
        /// Base64文本编码
        /// </summary>
        /// <param name="text">输入文本</param>
        /// <returns>结果</returns>
        public static string EncodeBase64String(string text)
        {
            string returnString = "";
            // Null or empty input returns "" without calling the encoder.
            if (text != null && text.Length > 0)
            {
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes(text);
                if (buffer.Length > 0)
                {
                    returnString = EncodeBase64(buffer);
                }
            }
            return returnString;
        }

        /// <summary>
        /// Base64文本解码
        /// </summary>
        /// <param name="base64text">输入文本</param>
        /// <returns>结果</returns>
        public static string DecodeBase64String(string base64text)
        {
            string returnString = "";
            if (base64text != null && base64text.Length > 0)
            {
                // Convert.FromBase64String throws FormatException on text that is not valid
                // Base64, and nothing here catches it.
                byte[] buffer = DecodeBase64(base64text);
                returnString = System.Text.Encoding.UTF8.GetString(buffer);
            }
            return returnString;
        }


        /// <summary>
        /// Base64编码
        /// </summary>
        /// <param name="buffer">待编码的字节</param>
        /// <returns>编码后的字符串</returns>
        private static string EncodeBase64(byte[] buffer)
        {
            string code = Convert.ToBase64String(buffer);
            return code;
        }

        /// Base64解码
        /// <param name="code">待解码的字符串</param>
        /// <returns>解码后的字节</returns>
        private static byte[] DecodeBase64(string code)
        {
            byte[] buffer = Convert.FromBase64String(code);
            return buffer;
        }

        /// <summary>
        /// 将br替换为\r\n
        /// </summary>
        public static string BR2RN(string text)
        { 
            // Only the exact tag <br> is matched, in any letter case, so "a<BR>b" becomes "a\r\nb"
            // while <br/> and <br /> stay unchanged.
            Regex regHtml = new Regex("<br>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return regHtml.Replace(text, "\r\n");
        }
    }
}
