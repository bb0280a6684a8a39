/*
 * Reads and writes rows of the GiftsTemplate table, whose only writable column is TemplateName,
 * through DbHelperOleDb and the DalroLix.Model.GiftsTemplate model. Its insert, update and delete
 * statements are built the same way as in the other data classes, and OleDb parameters are bound
 * in the order they are added.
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
	/// 数据访问类:GiftsTemplate
	/// </summary>
	public class GiftsTemplate
	{
		public GiftsTemplate()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			return DbHelperOleDb.GetMaxID("ID", "GiftsTemplate");
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from GiftsTemplate");
			strSql.Append(" where ID=@ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", ID)};
			return DbHelperOleDb.Exists(strSql.ToString(), parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.GiftsTemplate model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			// TemplateName is the only column that can be inserted, so a model whose TemplateName
			// is null leaves strSql1 empty, and the Remove call below throws
			// ArgumentOutOfRangeException.
			if (model.TemplateName != null)
			{
				strSql1.Append("TemplateName,");
				strSql2.Append("@TemplateName,");
				parameters.Add(new OleDbParameter("@TemplateName", model.TemplateName));
			}
			strSql.Append("insert into GiftsTemplate(");
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			// For a set name, the statement is insert into GiftsTemplate(TemplateName) values
			// (@TemplateName); ID is not supplied here.
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.GiftsTemplate model)
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("update GiftsTemplate set ");
			if (model.TemplateName != null)
			{
				strSql.Append("TemplateName=@TemplateName,");
				parameters.Add(new OleDbParameter("@TemplateName", model.TemplateName));
			}
			else
			{
				// A null name writes SQL null into the column instead of leaving it unchanged.
				strSql.Append("TemplateName= null ,");
			}
			// Removes the single trailing comma, so "TemplateName=@TemplateName," becomes
			// "TemplateName=@TemplateName".
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where ID=@ID ");
			// The key parameter comes after @TemplateName, matching the placeholder order in the
			// text.
			parameters.Add(new OleDbParameter("@ID", model.ID));
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
			// False means no row has this ID; nothing is inserted in that case.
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
		public bool Delete(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from GiftsTemplate ");
			strSql.Append(" where ID=@ID " );
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", ID)};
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
		public bool DeleteList(string IDlist )
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("delete from GiftsTemplate ");
			// "2,5" becomes "where ID in (@ID0,@ID1)" with integer values 2 and 5; an empty list
			// throws FormatException.
			strSql.Append(" where ID in ("+IdListParameters.Add(parameters, "ID", IDlist) + ")  ");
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
		public DalroLix.Model.GiftsTemplate GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" ID,TemplateName ");
			strSql.Append(" from GiftsTemplate ");
			strSql.Append(" where ID=@ID " );
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", ID)};
			DalroLix.Model.GiftsTemplate model=new DalroLix.Model.GiftsTemplate();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString(), parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// The ID text is parsed only when the column is not null, since DBNull.ToString()
				// is empty.
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=decimal.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				// A null TemplateName in the database comes back as an empty string.
				model.TemplateName=ds.Tables[0].Rows[0]["TemplateName"].ToString();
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
			strSql.Append("select ID,TemplateName ");
			strSql.Append(" FROM GiftsTemplate ");
			// Blank or empty strWhere selects every template; other text is used as the where
			// clause exactly as written.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
