/*
 * Data access for the UserKDForms table through an OLE DB helper. Each method builds SQL text:
 * strings go in quoted, with single quotes doubled by SqlText, and numbers are concatenated as
 * they are. Only DeleteList sends values as command parameters. Insert includes only non-null
 * fields, while update writes every column and sets null fields to SQL null. Single-record reads
 * map the first row into a model or return null.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using Telverel.Print.DBUtility;//Please add references
namespace DalroLix.DAL
{
	/// <summary>
	/// 数据访问类:UserKDForms
	/// </summary>
	public class UserKDForms
	{
		public UserKDForms()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// Delegates the maximum-id lookup on column UserFormId to the shared helper.
		return DbHelperOleDb.GetMaxID("UserFormId", "UserKDForms"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int UserFormId)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from UserKDForms");
			strSql.Append(" where UserFormId="+UserFormId+" ");
			// The helper receives a count query for one id; the id is an int, so no quoting is
			// needed.
			return DbHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.UserKDForms model)
		{
			// Column names and values are built in two parallel lists, each item followed by a
			// comma, so both lists stay the same length and order.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			if (model.FormName != null)
			{
				strSql1.Append("FormName,");
				strSql2.Append("'"+SqlText(model.FormName)+"',");
			}
			if (model.PrinterName != null)
			{
				strSql1.Append("PrinterName,");
				strSql2.Append("'"+SqlText(model.PrinterName)+"',");
			}
			if (model.DeleteStatus != null)
			{
				strSql1.Append("DeleteStatus,");
				// Numeric values go in unquoted through string concatenation.
				strSql2.Append(""+model.DeleteStatus+",");
			}
			if (model.DlyCorpId != null)
			{
				strSql1.Append("DlyCorpId,");
				strSql2.Append(""+model.DlyCorpId+",");
			}
			if (model.PrinterType != null)
			{
				strSql1.Append("PrinterType,");
				strSql2.Append(""+model.PrinterType+",");
			}
			if (model.DlyCorpCode != null)
			{
				strSql1.Append("DlyCorpCode,");
				strSql2.Append("'"+SqlText(model.DlyCorpCode)+"',");
			}
			strSql.Append("insert into UserKDForms(");
			// Remove(Length-1) drops the trailing comma. At least one field must be non-null: an
			// empty list makes this Remove(-1), which throws.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			DbHelperOleDb.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.UserKDForms model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update UserKDForms set ");
			if (model.FormName != null)
			{
				strSql.Append("FormName='"+SqlText(model.FormName)+"',");
			}
			else
			{
				// Unlike Add, a null field here clears the column instead of leaving it alone.
				strSql.Append("FormName= null ,");
			}
			if (model.PrinterName != null)
			{
				strSql.Append("PrinterName='"+SqlText(model.PrinterName)+"',");
			}
			else
			{
				strSql.Append("PrinterName= null ,");
			}
			if (model.DeleteStatus != null)
			{
				strSql.Append("DeleteStatus="+model.DeleteStatus+",");
			}
			else
			{
				strSql.Append("DeleteStatus= null ,");
			}
			if (model.DlyCorpId != null)
			{
				strSql.Append("DlyCorpId="+model.DlyCorpId+",");
			}
			else
			{
				strSql.Append("DlyCorpId= null ,");
			}
			if (model.PrinterType != null)
			{
				strSql.Append("PrinterType="+model.PrinterType+",");
			}
			else
			{
				strSql.Append("PrinterType= null ,");
			}
			if (model.DlyCorpCode != null)
			{
				strSql.Append("DlyCorpCode='"+SqlText(model.DlyCorpCode)+"',");
			}
			else
			{
				strSql.Append("DlyCorpCode= null ,");
			}
			// Every branch ends in a comma, so the last comma is always the one after the final
			// clause, even if a value contains commas.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// The key comes from the model; if no row has that UserFormId, zero rows change and
			// the method returns false.
			strSql.Append(" where UserFormId="+model.UserFormId);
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
		/// 删除一条数据
		/// </summary>
		public bool Delete(int UserFormId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from UserKDForms ");
			strSql.Append(" where UserFormId="+UserFormId+"" );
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
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string UserFormIdlist )
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("delete from UserKDForms ");
			// The id list goes to IdListParameters.Add, which fills parameters and returns the
			// text placed inside IN (...). The command then runs with that parameter array.
			strSql.Append(" where UserFormId in ("+IdListParameters.Add(parameters, "UserFormId", UserFormIdlist) + ")  ");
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
		public DalroLix.Model.UserKDForms GetModel(int UserFormId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			// The column list matches GetList so both read the same fields.
			strSql.Append(" UserFormId,FormName,PrinterName,DeleteStatus,DlyCorpId,PrinterType,DlyCorpCode ");
			strSql.Append(" from UserKDForms ");
			strSql.Append(" where UserFormId="+UserFormId+"" );
			DalroLix.Model.UserKDForms model=new DalroLix.Model.UserKDForms();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			// Only the first row is used; no row means null, not an empty model.
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["UserFormId"].ToString()!="")
				{
					// Integer columns are set only when non-empty, so a DBNull column keeps the
					// model default, while text columns turn NULL into "".
					model.UserFormId=int.Parse(ds.Tables[0].Rows[0]["UserFormId"].ToString());
				}
				model.FormName=ds.Tables[0].Rows[0]["FormName"].ToString();
				model.PrinterName=ds.Tables[0].Rows[0]["PrinterName"].ToString();
				if(ds.Tables[0].Rows[0]["DeleteStatus"].ToString()!="")
				{
					model.DeleteStatus=int.Parse(ds.Tables[0].Rows[0]["DeleteStatus"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DlyCorpId"].ToString()!="")
				{
					model.DlyCorpId=int.Parse(ds.Tables[0].Rows[0]["DlyCorpId"].ToString());
				}
				if(ds.Tables[0].Rows[0]["PrinterType"].ToString()!="")
				{
					model.PrinterType=int.Parse(ds.Tables[0].Rows[0]["PrinterType"].ToString());
				}
				model.DlyCorpCode=ds.Tables[0].Rows[0]["DlyCorpCode"].ToString();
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
			strSql.Append("select UserFormId,FormName,PrinterName,DeleteStatus,DlyCorpId,PrinterType,DlyCorpCode ");
			strSql.Append(" FROM UserKDForms ");
			// strWhere is appended unchanged after " where " unless it is blank after trimming. A
			// null strWhere throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}
		#endregion  BasicMethod

		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		private static string SqlText(string value)
		{
			// Doubles every single quote, so O'Neil becomes O''Neil inside the quotes; null stays
			// null.
			return value == null ? null : value.Replace("'", "''");
		}
	}
}
