/*
 * Reads and writes rows of the AppConfig table through DbHelperOleDb, with
 * DalroLix.Model.AppConfig carrying one row's columns. Each method builds its SQL in a
 * StringBuilder and passes values as OleDbParameter objects, except GetList, which appends
 * caller-written where text. OleDb binds parameters by position, not by name, so each method adds
 * its parameters in the same order as their placeholders appear in the text. A null model property
 * is treated differently by the two writers: Add leaves that column out of the insert, while
 * Update sets the column to SQL null.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Data.OleDb;
using Telverel.Print.DBUtility;
namespace DalroLix.DAL
{
	/// <summary>
	/// 数据访问类:AppConfig
	/// </summary>
	public class AppConfig
	{
		public AppConfig()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			return DbHelperOleDb.GetMaxID("ConfigId", "AppConfig");
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ConfigId)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from AppConfig");
			strSql.Append(" where ConfigId=@ConfigId ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ConfigId", ConfigId)};
			return DbHelperOleDb.Exists(strSql.ToString(), parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.AppConfig model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			// Only non-null properties become columns, each adding "Name," and "@Name," in step
			// with its parameter; with CKey and ShopIdent set this yields insert into
			// AppConfig(CKey,ShopIdent) values (@CKey,@ShopIdent). ConfigId is never part of the
			// insert.
			if (model.CKey != null)
			{
				strSql1.Append("CKey,");
				strSql2.Append("@CKey,");
				parameters.Add(new OleDbParameter("@CKey", model.CKey));
			}
			if (model.CValue != null)
			{
				strSql1.Append("CValue,");
				strSql2.Append("@CValue,");
				parameters.Add(new OleDbParameter("@CValue", model.CValue));
			}
			if (model.ShopType != null)
			{
				strSql1.Append("ShopType,");
				strSql2.Append("@ShopType,");
				parameters.Add(new OleDbParameter("@ShopType", model.ShopType));
			}
			if (model.ShopIdent != null)
			{
				strSql1.Append("ShopIdent,");
				strSql2.Append("@ShopIdent,");
				parameters.Add(new OleDbParameter("@ShopIdent", model.ShopIdent));
			}
			strSql.Append("insert into AppConfig(");
			// Remove drops the comma left by the last column. At least one property must be
			// non-null, or Length-1 is -1 and Remove throws ArgumentOutOfRangeException before any
			// SQL runs.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.AppConfig model)
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("update AppConfig set ");
			if (model.CKey != null)
			{
				strSql.Append("CKey=@CKey,");
				parameters.Add(new OleDbParameter("@CKey", model.CKey));
			}
			else
			{
				// A null property becomes a SQL null literal instead of a parameter, so all four
				// columns are written on every update, not only the changed ones.
				strSql.Append("CKey= null ,");
			}
			if (model.CValue != null)
			{
				strSql.Append("CValue=@CValue,");
				parameters.Add(new OleDbParameter("@CValue", model.CValue));
			}
			else
			{
				strSql.Append("CValue= null ,");
			}
			if (model.ShopType != null)
			{
				strSql.Append("ShopType=@ShopType,");
				parameters.Add(new OleDbParameter("@ShopType", model.ShopType));
			}
			else
			{
				strSql.Append("ShopType= null ,");
			}
			if (model.ShopIdent != null)
			{
				strSql.Append("ShopIdent=@ShopIdent,");
				parameters.Add(new OleDbParameter("@ShopIdent", model.ShopIdent));
			}
			else
			{
				strSql.Append("ShopIdent= null ,");
			}
			// Every branch ends with a comma, so the last one follows the ShopIdent assignment;
			// "ShopIdent= null ," becomes "ShopIdent= null " before the where clause is added.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where ConfigId=@ConfigId ");
			// @ConfigId is added last because its placeholder is last in the text.
			parameters.Add(new OleDbParameter("@ConfigId", model.ConfigId));
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ConfigId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from AppConfig ");
			strSql.Append(" where ConfigId=@ConfigId " );
			OleDbParameter[] parameters = {
					new OleDbParameter("@ConfigId", ConfigId)};
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string ConfigIdlist )
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("delete from AppConfig ");
			// IdListParameters.Add turns "4, 9" into "@ConfigId0,@ConfigId1" with values 4 and 9.
			// An entry that is not an integer, including an empty one, throws FormatException
			// before the delete runs.
			strSql.Append(" where ConfigId in ("+IdListParameters.Add(parameters, "ConfigId", ConfigIdlist) + ")  ");
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.AppConfig GetModel(int ConfigId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" ConfigId,CKey,CValue,ShopType,ShopIdent ");
			strSql.Append(" from AppConfig ");
			strSql.Append(" where ConfigId=@ConfigId " );
			OleDbParameter[] parameters = {
					new OleDbParameter("@ConfigId", ConfigId)};
			DalroLix.Model.AppConfig model=new DalroLix.Model.AppConfig();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString(), parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// DBNull.ToString() is an empty string, so the key is parsed only when it holds a
				// value. Only the first returned row is read.
				if(ds.Tables[0].Rows[0]["ConfigId"].ToString()!="")
				{
					model.ConfigId=decimal.Parse(ds.Tables[0].Rows[0]["ConfigId"].ToString());
				}
				// Database nulls arrive here as empty strings, not null, so passing this model
				// back to Update writes empty strings rather than nulls.
				model.CKey=ds.Tables[0].Rows[0]["CKey"].ToString();
				model.CValue=ds.Tables[0].Rows[0]["CValue"].ToString();
				model.ShopType=ds.Tables[0].Rows[0]["ShopType"].ToString();
				model.ShopIdent=ds.Tables[0].Rows[0]["ShopIdent"].ToString();
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ConfigId,CKey,CValue,ShopType,ShopIdent ");
			strSql.Append(" FROM AppConfig ");
			// strWhere must not be null, or Trim throws. Empty or blank text returns every row;
			// any other text is appended as SQL exactly as written, with no parameters, so it must
			// be valid for this table's columns.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
