/*
 * Reads and writes rows of the TdAuth table through the static DbHelperOleDb helper, in the same
 * way TBOrderListHistory does: Add inserts only the non-null properties, Update rewrites all nine
 * columns and writes SQL null for null properties, and GetModel maps one row back onto a model.
 * Text is quoted with single quotes doubled inline, and numbers are concatenated bare. DeleteList
 * differs from the other methods by handing its ids to IdListParameters and sending them as OleDb
 * parameters.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using Telverel.Print.DBUtility;

namespace DalroLix.DAL
{
	public class TdAuth
	{
        public TdAuth()
        {}

        public int GetMaxId()
        {
            // Passes the key column ID and the table name to the helper, which decides the result.
            return DbHelperOleDb.GetMaxID("ID", "TdAuth");
        }


        public bool Exists(int ID)
        {
            // ID is an int, so only digits and a sign reach the count query.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from TdAuth");
            strSql.Append(" where ID=" + ID + " ");
            return DbHelperOleDb.Exists(strSql.ToString());
        }

        public void Add(DalroLix.Model.TdAuth model)
        {
            // Unlike TBOrderListHistory.Add, no column here is always written, so at least one
            // property must be non-null; with all of them null, strField is empty and Remove(-1)
            // throws ArgumentOutOfRangeException.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strField = new StringBuilder();
            StringBuilder strValue = new StringBuilder();
            if (model.LicId != null)
            {
                strField.Append("LicId,");
                // Quotes are doubled inline, the same escaping that SqlText performs in
                // TBOrderListHistory.
                strValue.Append("'" + model.LicId.Replace("'", "''") + "',");
            }
            if (model.Token != null)
            {
                strField.Append("Token,");
                strValue.Append("'" + model.Token.Replace("'", "''") + "',");
            }
            if (model.NodeId != null)
            {
                strField.Append("NodeId,");
                strValue.Append("'" + model.NodeId.Replace("'", "''") + "',");
            }
            if (model.Mac != null)
            {
                strField.Append("Mac,");
                strValue.Append("'" + model.Mac.Replace("'", "''") + "',");
            }
            if (model.TaoPaiNum != null)
            {
                strField.Append("TaoPaiNum,");
                // Counts and the two decimal values below are written as bare numbers.
                strValue.Append("" + model.TaoPaiNum + ",");
            }
            if (model.DuoPaiNum != null)
            {
                strField.Append("DuoPaiNum,");
                strValue.Append("" + model.DuoPaiNum + ",");
            }
            if (model.DuoTaoNum != null)
            {
                strField.Append("DuoTaoNum,");
                strValue.Append("" + model.DuoTaoNum + ",");
            }
            if (model.OnlineTime != null)
            {
                strField.Append("OnlineTime,");
                strValue.Append("" + model.OnlineTime + ",");
            }
            if (model.Serial != null)
            {
                strField.Append("Serial,");
                strValue.Append("" + model.Serial + ",");
            }
            // ID is never part of the column list.
            strSql.Append("insert into TdAuth(");
            strSql.Append(strField.ToString().Remove(strField.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strValue.ToString().Remove(strValue.Length - 1));
            strSql.Append(")");
            DbHelperOleDb.ExecuteSql(strSql.ToString());
        }

        public bool Update(DalroLix.Model.TdAuth model)
        {
            // All nine columns are set, so a partially filled model clears every column whose
            // property is null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TdAuth set ");
            if (model.LicId != null)
            {
                strSql.Append("LicId='" + model.LicId.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("LicId= null ,");
            }
            if (model.Token != null)
            {
                strSql.Append("Token='" + model.Token.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("Token= null ,");
            }
            if (model.NodeId != null)
            {
                strSql.Append("NodeId='" + model.NodeId.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("NodeId= null ,");
            }
            if (model.Mac != null)
            {
                strSql.Append("Mac='" + model.Mac.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("Mac= null ,");
            }
            if (model.TaoPaiNum != null)
            {
                strSql.Append("TaoPaiNum=" + model.TaoPaiNum + ",");
            }
            else
            {
                strSql.Append("TaoPaiNum= null ,");
            }
            if (model.DuoPaiNum != null)
            {
                strSql.Append("DuoPaiNum=" + model.DuoPaiNum + ",");
            }
            else
            {
                strSql.Append("DuoPaiNum= null ,");
            }
            if (model.DuoTaoNum != null)
            {
                strSql.Append("DuoTaoNum=" + model.DuoTaoNum + ",");
            }
            else
            {
                strSql.Append("DuoTaoNum= null ,");
            }
            if (model.OnlineTime != null)
            {
                strSql.Append("OnlineTime=" + model.OnlineTime + ",");
            }
            else
            {
                strSql.Append("OnlineTime= null ,");
            }
            if (model.Serial != null)
            {
                strSql.Append("Serial=" + model.Serial + ",");
            }
            else
            {
                strSql.Append("Serial= null ,");
            }
            // The last fragment always ends with a comma, so removing the last comma found leaves
            // a valid set list.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            strSql.Append(" where ID=" + model.ID + "");
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString());
            // True when at least one row had model.ID; an unknown ID gives false.
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool Delete(int ID)
        {
            // Deletes the row whose ID equals the argument and returns false when none matched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from TdAuth ");
            strSql.Append(" where ID=" + ID + "");
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public bool DeleteList(string IDlist)
        {
            StringBuilder strSql = new StringBuilder();
            // The list is filled by IdListParameters.Add, which is given the name ID and the raw
            // id string; its returned text becomes the IN list, and the filled list is then sent
            // with the statement to ExecuteSql.
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            strSql.Append("delete from TdAuth ");
            strSql.Append(" where ID in (" + IdListParameters.Add(parameters, "ID", IDlist) + ")  ");
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        public DalroLix.Model.TdAuth GetModel(int ID)
        {

            // Selects all columns for one ID and maps the first row of the first table onto a new
            // model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" ID,LicId,Token,NodeId,Mac,TaoPaiNum,DuoPaiNum,DuoTaoNum,OnlineTime,Serial ");
            strSql.Append(" from TdAuth ");
            strSql.Append(" where ID=" + ID + "");
            DalroLix.Model.TdAuth model = new DalroLix.Model.TdAuth();
            DataSet ds = DbHelperOleDb.Query(strSql.ToString());
            // No matching row gives null, so callers must check the result.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                // Text columns go through ToString, so a database null becomes an empty string
                // instead of null.
                model.LicId = ds.Tables[0].Rows[0]["LicId"].ToString();
                model.Token = ds.Tables[0].Rows[0]["Token"].ToString();
                model.NodeId = ds.Tables[0].Rows[0]["NodeId"].ToString();
                model.Mac = ds.Tables[0].Rows[0]["Mac"].ToString();
                if (ds.Tables[0].Rows[0]["TaoPaiNum"].ToString() != "")
                {
                    model.TaoPaiNum = int.Parse(ds.Tables[0].Rows[0]["TaoPaiNum"].ToString());
                }
                if (ds.Tables[0].Rows[0]["DuoPaiNum"].ToString() != "")
                {
                    model.DuoPaiNum = int.Parse(ds.Tables[0].Rows[0]["DuoPaiNum"].ToString());
                }
                if (ds.Tables[0].Rows[0]["DuoTaoNum"].ToString() != "")
                {
                    model.DuoTaoNum = int.Parse(ds.Tables[0].Rows[0]["DuoTaoNum"].ToString());
                }
                if (ds.Tables[0].Rows[0]["OnlineTime"].ToString() != "")
                {
                    // OnlineTime and Serial are parsed as decimal, unlike the three int counts
                    // above; empty text leaves the property untouched.
                    model.OnlineTime = decimal.Parse(ds.Tables[0].Rows[0]["OnlineTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["Serial"].ToString() != "")
                {
                    model.Serial = decimal.Parse(ds.Tables[0].Rows[0]["Serial"].ToString());
                }

                return model;
            }
            else
            {
                return null;
            }
        }


        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,LicId,Token,NodeId,Mac,TaoPaiNum,DuoPaiNum,DuoTaoNum,OnlineTime,Serial ");
            strSql.Append(" FROM TdAuth ");
            // strWhere is used verbatim as the condition; empty or whitespace returns every row,
            // and null throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }
	}
}
