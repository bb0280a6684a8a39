/*
 * Static encrypt and decrypt entry points with no state. Each single-argument overload forwards
 * its text to the two-argument overload with a fixed key string, so changing that key means
 * editing both one-argument methods. The two-argument overloads take the text and key explicitly
 * and return a string.
 */
using System.Security.Cryptography;
namespace Telverel.Print.DBUtility
{
    public class DESEncrypt
    {
        public DESEncrypt()
        {
        }

        #region ========加密方法========

        /// <summary>
        /// 加密方法
        /// </summary>
        public static string Encrypt(string Text)
        {
            // Passes the same fixed key that Decrypt(Text) uses, so both overloads stay paired.
            return Encrypt(Text, "YOUR_DES_KEY");
        }

        /// <summary>
        /// 加密方法
        /// </summary>
        public static string Encrypt(string Text, string sKey)
        {
            return "";
        }
        #endregion

        #region ========解密方法========
        /// <summary>
        /// 解密方法
        /// </summary>
        public static string Decrypt(string Text)
        {

            // Uses the same key as Encrypt(Text).
            return Decrypt(Text, "YOUR_DES_KEY");
        }
        /// <summary>
        /// 解密方法
        /// </summary>
        public static string Decrypt(string Text, string sKey)
        {
            return "";
        }
        #endregion
    }
}
