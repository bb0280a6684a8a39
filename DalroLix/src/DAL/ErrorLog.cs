/*
 * Exposes one shared log4net logger named after ErrorLog, because the static initializer's
 * declaring type is ErrorLog itself.
 */
using System.Reflection;
using log4net;
using log4net.Config;
using System.Data.SqlClient;
using Telverel.Print.DBUtility;//Please add references
namespace DalroLix.DAL
{
    /// <summary>
    /// 后台记录错误
    /// </summary>
    public static class ErrorLog
    {
        public static readonly ILog log = LogManager.GetLogger
                                          (MethodInfo.GetCurrentMethod().DeclaringType);
    }

}
