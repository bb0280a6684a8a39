/*
 * Supplies database locations: a file path and a Jet OLE DB connection string, both built from the
 * application domain's base directory, plus a lookup that reads a connection string from
 * appSettings and can decrypt it.
 */
namespace Telverel.Print.DBUtility
{
	public class PubConstant

	{
        public static string PathStr = System.Threading.Thread.GetDomain().BaseDirectory +
                                       "\\Template\\system.prt";

        public static string ConnectionString
        {
            get { 
                // Rebuilt on every get from the same base directory and file as PathStr.
                string constr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + System.Threading.Thread.GetDomain().BaseDirectory + "\\Template\\system.prt" + ";Persist Security Info=False";

                return constr;
            }
        }

		/// <summary>
		/// 获取当前应用程序指定CONNECTIONSTRINGS字符串
		/// </summary>
		public static string GetConnectionString(string configName)
		{
			string connectionString = System.Configuration.ConfigurationManager.AppSettings[configName];
            string conn = System.Configuration.ConfigurationManager.AppSettings["ConStringEncrypt"];
            // Only the exact lowercase text true triggers DESEncrypt.Decrypt. A missing configName
            // key returns null.
            if (conn == "true")
                connectionString = DESEncrypt.Decrypt(connectionString);
            return connectionString;
		}


	}
}
