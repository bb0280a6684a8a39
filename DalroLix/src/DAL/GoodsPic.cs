/*
 * Reads and writes the GoodsPic table through OleDb by building SQL text and handing it to
 * DbHelperOleDb. Add, Update and Delete return nothing or a rows-affected flag. GetModel and
 * GetList return the three text columns GoodsPicUrl, Folder and FileName. No method takes a key,
 * so Update, Delete and GetModel work on the table as a whole.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Data.OleDb;
using Telverel.Print.DBUtility;//Please add references
namespace DalroLix.DAL
{
	/// <summary>
	/// 数据访问类:GoodsPic
	/// </summary>
	public class GoodsPic
	{
		public GoodsPic()
		{}
		#region  BasicMethod


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.GoodsPic model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			// Each non-null property appends its column name, its placeholder and its parameter in
			// the same position, so the column list, the values list and the parameter order stay
			// aligned; null properties are simply left out of the insert.
			if (model.GoodsPicUrl != null)
			{
				strSql1.Append("GoodsPicUrl,");
				strSql2.Append("@GoodsPicUrl,");
				parameters.Add(new OleDbParameter("@GoodsPicUrl", model.GoodsPicUrl));
			}
			if (model.Folder != null)
			{
				strSql1.Append("Folder,");
				strSql2.Append("@Folder,");
				parameters.Add(new OleDbParameter("@Folder", model.Folder));
			}
			if (model.FileName != null)
			{
				strSql1.Append("FileName,");
				strSql2.Append("@FileName,");
				parameters.Add(new OleDbParameter("@FileName", model.FileName));
			}
			strSql.Append("insert into GoodsPic(");
			// The trailing comma is trimmed here; if all three properties are null, Length-1 is
			// -1, Remove throws ArgumentOutOfRangeException, and nothing is inserted.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			// OleDb binds parameters by their order in the array, which is why they are added in
			// the same order as the placeholders.
			DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.GoodsPic model)
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			// Unlike Add, a null property writes SQL null instead of being skipped; with no where
			// clause the statement applies to every row.
			strSql.Append("update GoodsPic set ");
			if (model.GoodsPicUrl != null)
			{
				strSql.Append("GoodsPicUrl=@GoodsPicUrl,");
				parameters.Add(new OleDbParameter("@GoodsPicUrl", model.GoodsPicUrl));
			}
			else
			{
				strSql.Append("GoodsPicUrl= null ,");
			}
			if (model.Folder != null)
			{
				strSql.Append("Folder=@Folder,");
				parameters.Add(new OleDbParameter("@Folder", model.Folder));
			}
			else
			{
				strSql.Append("Folder= null ,");
			}
			if (model.FileName != null)
			{
				strSql.Append("FileName=@FileName,");
				parameters.Add(new OleDbParameter("@FileName", model.FileName));
			}
			else
			{
				strSql.Append("FileName= null ,");
			}
			// All three columns always append a trailing comma, so LastIndexOf finds it and
			// removing it leaves valid SQL.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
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
		public bool Delete()
		{
			
			StringBuilder strSql=new StringBuilder();
			// Without a where clause this removes every row; it returns true when at least one row
			// was deleted.
			strSql.Append("delete from GoodsPic ");
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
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
		public DalroLix.Model.GoodsPic GetModel()
		{
			
			StringBuilder strSql=new StringBuilder();
			// The query has no filter or ordering, and only the first returned row is mapped, so
			// which row comes back is not fixed by this query.
			strSql.Append("select  ");
			strSql.Append(" GoodsPicUrl,Folder,FileName ");
			strSql.Append(" from GoodsPic ");
			DalroLix.Model.GoodsPic model=new DalroLix.Model.GoodsPic();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			if(ds.Tables[0].Rows.Count>0)
			{
				model.GoodsPicUrl=ds.Tables[0].Rows[0]["GoodsPicUrl"].ToString();
				model.Folder=ds.Tables[0].Rows[0]["Folder"].ToString();
				model.FileName=ds.Tables[0].Rows[0]["FileName"].ToString();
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
			strSql.Append("select GoodsPicUrl,Folder,FileName ");
			strSql.Append(" FROM GoodsPic ");
			// A null strWhere throws on Trim. A blank one returns the whole table. Any other text
			// is appended verbatim after "where".
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
