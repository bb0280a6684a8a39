using System;
using System.Data;
using System.Data.OleDb;

namespace Telverel.Print.DBUtility
{
    /// <summary>
    /// 数据访问类: runs the DAL's SQL through OLE DB on the database that PubConstant.ConnectionString names.
    /// </summary>
    public abstract class DbHelperOleDb
    {
        /// <summary>
        /// max(FieldName)+1 in TableName, or 1 when the table has no rows.
        /// </summary>
        public static int GetMaxID(string FieldName, string TableName)
        {
            return (int)GetMaxID(FieldName, TableName, "");
        }

        /// <summary>
        /// max(FieldName)+1 over the rows that strWhere (a condition without "where") selects, or 1 when none.
        /// </summary>
        public static long GetMaxID(string FieldName, string TableName, string strWhere)
        {
            string strsql = "select max(" + FieldName + ")+1 from [" + TableName + "]";
            if (strWhere.Trim() != "")
            {
                strsql += " where " + strWhere;
            }
            object obj = GetSingle(strsql, new OleDbParameter[0]);
            return obj == null ? 1 : long.Parse(obj.ToString());
        }

        /// <summary>
        /// True when strSql (a "select count(1) ...") counts more than 0.
        /// </summary>
        public static bool Exists(string strSql)
        {
            return Exists(strSql, new OleDbParameter[0]);
        }

        public static bool Exists(string strSql, OleDbParameter[] cmdParms)
        {
            object obj = GetSingle(strSql, cmdParms);
            return obj != null && int.Parse(obj.ToString()) > 0;
        }

        /// <summary>
        /// Runs SQLString and returns the number of rows affected.
        /// </summary>
        public static int ExecuteSql(string SQLString)
        {
            return ExecuteSql(SQLString, new OleDbParameter[0]);
        }

        public static int ExecuteSql(string SQLString, OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(PubConstant.ConnectionString))
            {
                OleDbCommand cmd = PrepareCommand(connection, SQLString, cmdParms);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the select SQLString and returns its rows in Tables[0].
        /// </summary>
        public static DataSet Query(string SQLString)
        {
            return Query(SQLString, new OleDbParameter[0]);
        }

        public static DataSet Query(string SQLString, OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(PubConstant.ConnectionString))
            {
                DataSet ds = new DataSet();
                new OleDbDataAdapter(PrepareCommand(connection, SQLString, cmdParms)).Fill(ds, "ds");
                return ds;
            }
        }

        /// <summary>
        /// The first column of the first row, or null when there is none or it is NULL.
        /// </summary>
        private static object GetSingle(string SQLString, OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(PubConstant.ConnectionString))
            {
                object obj = PrepareCommand(connection, SQLString, cmdParms).ExecuteScalar();
                return obj == null || obj == DBNull.Value ? null : obj;
            }
        }

        private static OleDbCommand PrepareCommand(OleDbConnection connection, string cmdText, OleDbParameter[] cmdParms)
        {
            connection.Open();
            OleDbCommand cmd = new OleDbCommand(cmdText, connection);
            cmd.Parameters.AddRange(cmdParms);
            return cmd;
        }
    }
}

// The generator's name for Telverel.Print.DBUtility, named by "using DalroLix.DBUtility;" in three BLL files.
namespace DalroLix.DBUtility { }
