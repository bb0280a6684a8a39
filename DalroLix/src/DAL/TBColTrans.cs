/*
 * Data access for the TBColTrans table, which stores pairs of tb_column and tpl_column text keyed
 * by tran_id. It follows the same pattern as the other OleDb data classes: SQL built as text,
 * single quotes doubled inside string literals, and a bool result meaning more than zero rows
 * affected. GetModel returns null when the id has no row. GetList returns the raw DataSet,
 * filtered by optional where text.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using Telverel.Print.DBUtility;
namespace DalroLix.DAL
{
	/// <summary>
	/// 数据访问类:TBColTrans
	/// </summary>
	public class TBColTrans
	{
		public TBColTrans()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		return DbHelperOleDb.GetMaxID("tran_id", "TBColTrans"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int tran_id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TBColTrans");
			strSql.Append(" where tran_id="+tran_id+" ");
			return DbHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.TBColTrans model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// A null tb_column is omitted from the INSERT, while tpl_column is always named below,
			// so the column list is never empty when the trailing comma is trimmed.
			if (model.tb_column != null)
			{
				strSql1.Append("tb_column,");
				strSql2.Append("'"+model.tb_column.Replace("'","''")+"',");
			}
			if (model.tpl_column != null)
			{
				strSql1.Append("tpl_column,");
				strSql2.Append("'"+model.tpl_column.Replace("'","''")+"',");
			}
			else
			{
				strSql1.Append("tpl_column,");
				// A null tpl_column is written as an explicit SQL null rather than being left out.
				strSql2.Append("null,");
			}
			strSql.Append("insert into TBColTrans(");
			strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
			strSql.Append(")");
			DbHelperOleDb.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.TBColTrans model)
		{
			// Both columns are always assigned; a null property clears the stored value to SQL
			// null.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TBColTrans set ");
			if (model.tb_column != null)
			{
				strSql.Append("tb_column='"+model.tb_column.Replace("'","''")+"',");
			}
			else
			{
				strSql.Append("tb_column= null ,");
			}
			if (model.tpl_column != null)
			{
				strSql.Append("tpl_column='"+model.tpl_column.Replace("'","''")+"',");
			}
			else
			{
				strSql.Append("tpl_column= null ,");
			}
			// Removes the comma after the tpl_column assignment so the WHERE clause follows a
			// well-formed SET list.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where tran_id="+model.tran_id+"");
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
		public bool  Delete(int tran_id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from TBColTrans ");
			strSql.Append(" where tran_id="+tran_id+"" );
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
		public bool DeleteList(string tran_idlist )
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("delete from TBColTrans ");
			// The IN list text comes from IdListParameters.Add, which also fills parameters; both
			// are sent together to ExecuteSql.
			strSql.Append(" where tran_id in ("+IdListParameters.Add(parameters, "tran_id", tran_idlist) + ")  ");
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
		public DalroLix.Model.TBColTrans GetModel(int tran_id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" tran_id,tb_column,tpl_column ");
			strSql.Append(" from TBColTrans ");
			strSql.Append(" where tran_id="+tran_id+"" );
			DalroLix.Model.TBColTrans model=new DalroLix.Model.TBColTrans();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			if(ds.Tables[0].Rows.Count>0)
			{
				
				if(ds.Tables[0].Rows[0]["tran_id"].ToString()!="")
				{
					model.tran_id=int.Parse(ds.Tables[0].Rows[0]["tran_id"].ToString());
				}
				// ToString() turns a NULL column into "", so a pair stored with null tpl_column
				// reads back as an empty string, not null.
				model.tb_column=ds.Tables[0].Rows[0]["tb_column"].ToString();
				model.tpl_column=ds.Tables[0].Rows[0]["tpl_column"].ToString();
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
			strSql.Append("select tran_id,tb_column,tpl_column ");
			strSql.Append(" FROM TBColTrans ");
			// Blank or whitespace filter text selects every row; otherwise the text follows "
			// where " verbatim, and a null filter throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
