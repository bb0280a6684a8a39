/*
 * Reads and writes rows of the PrintItemTrans table through DbHelperOleDb, keyed by the numeric
 * ItemId. Add and Update build their SQL text from the model's fields and collect one
 * OleDbParameter for each placeholder, in the same order the placeholders appear in the text.
 * GetModel maps the first matching row onto a new model or returns null, and GetList returns a
 * DataSet filtered by a where clause passed in as text; the methods share no state.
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
	/// 数据访问类:PrintItemTrans
	/// </summary>
	public class PrintItemTrans
	{
		public PrintItemTrans()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			return DbHelperOleDb.GetMaxID("ItemId", "PrintItemTrans");
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ItemId)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from PrintItemTrans");
			strSql.Append(" where ItemId=@ItemId ");
			// The id goes in as a parameter instead of being spliced into the text, and the answer
			// is whatever DbHelperOleDb.Exists makes of the count.
			OleDbParameter[] parameters = {
					new OleDbParameter("@ItemId", ItemId)};
			return DbHelperOleDb.Exists(strSql.ToString(), parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.PrintItemTrans model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// strSql1 collects column names and strSql2 the matching placeholders, each followed
			// by a comma; parameters are added in step with them because OLE DB binds parameters
			// by position, not by name.
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			if (model.DataField != null)
			{
				strSql1.Append("DataField,");
				strSql2.Append("@DataField,");
				parameters.Add(new OleDbParameter("@DataField", model.DataField));
			}
			if (model.TplItem != null)
			{
				strSql1.Append("TplItem,");
				strSql2.Append("@TplItem,");
				parameters.Add(new OleDbParameter("@TplItem", model.TplItem));
			}
			if (model.ShopType != null)
			{
				strSql1.Append("ShopType,");
				strSql2.Append("@ShopType,");
				parameters.Add(new OleDbParameter("@ShopType", model.ShopType));
			}
			strSql.Append("insert into PrintItemTrans(");
			// Remove(Length-1) drops the last trailing comma; when DataField, TplItem and ShopType
			// are all null both builders are empty, Length-1 is -1 and Remove throws
			// ArgumentOutOfRangeException before any SQL runs.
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
		public bool Update(DalroLix.Model.PrintItemTrans model)
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("update PrintItemTrans set ");
			if (model.DataField != null)
			{
				strSql.Append("DataField=@DataField,");
				parameters.Add(new OleDbParameter("@DataField", model.DataField));
			}
			else
			{
				// Unlike Add, a null field is written as SQL null here, so Update rewrites all
				// three columns instead of only the ones that are set.
				strSql.Append("DataField= null ,");
			}
			if (model.TplItem != null)
			{
				strSql.Append("TplItem=@TplItem,");
				parameters.Add(new OleDbParameter("@TplItem", model.TplItem));
			}
			else
			{
				strSql.Append("TplItem= null ,");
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
			// Every branch above appends exactly one comma, so the last comma always exists and is
			// the one just before the where clause.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where ItemId=@ItemId ");
			// @ItemId is added last because its placeholder is the last one in the text.
			parameters.Add(new OleDbParameter("@ItemId", model.ItemId));
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
			// True when at least one row changed; an ItemId with no row gives false.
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
		public bool Delete(int ItemId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from PrintItemTrans ");
			strSql.Append(" where ItemId=@ItemId " );
			OleDbParameter[] parameters = {
					new OleDbParameter("@ItemId", ItemId)};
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
		public bool DeleteList(string ItemIdlist )
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("delete from PrintItemTrans ");
			// The text inside in(...) comes from IdListParameters.Add, which also receives the
			// parameter list that is then passed with the statement.
			strSql.Append(" where ItemId in ("+IdListParameters.Add(parameters, "ItemId", ItemIdlist) + ")  ");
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
		public DalroLix.Model.PrintItemTrans GetModel(int ItemId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" ItemId,DataField,TplItem,ShopType ");
			strSql.Append(" from PrintItemTrans ");
			strSql.Append(" where ItemId=@ItemId " );
			OleDbParameter[] parameters = {
					new OleDbParameter("@ItemId", ItemId)};
			DalroLix.Model.PrintItemTrans model=new DalroLix.Model.PrintItemTrans();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString(), parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// An empty or DBNull ItemId leaves the property unset; any other text goes through
				// decimal.Parse and throws if it is not a number.
				if(ds.Tables[0].Rows[0]["ItemId"].ToString()!="")
				{
					model.ItemId=decimal.Parse(ds.Tables[0].Rows[0]["ItemId"].ToString());
				}
				// ToString turns DBNull into "", so these three text properties are never null
				// after a successful read.
				model.DataField=ds.Tables[0].Rows[0]["DataField"].ToString();
				model.TplItem=ds.Tables[0].Rows[0]["TplItem"].ToString();
				model.ShopType=ds.Tables[0].Rows[0]["ShopType"].ToString();
				return model;
			}
			else
			{
				// No matching row gives null rather than an empty model.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ItemId,DataField,TplItem,ShopType ");
			strSql.Append(" FROM PrintItemTrans ");
			// strWhere is appended as SQL after where; blank or whitespace-only text returns the
			// whole table, and a null strWhere throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
