using System.Configuration;

namespace DalroLix.Common
{
    /// <summary>
    /// Reads the application's AppSettings.
    /// </summary>
    public class ConfigHelper
    {
        /// <summary>
        /// The AppSettings value of key as an int, or 0 when it is missing or not a number.
        /// </summary>
        public static int GetConfigInt(string key)
        {
            int.TryParse(ConfigurationManager.AppSettings[key], out int value);
            return value;
        }
    }
}
