/*
 * Reads and writes TempLog rows keyed by AccountId: each method builds SQL text and hands it to
 * DbHelperOleDb, which opens a new connection for every call. Add and Update turn a Model.TempLog
 * into an insert or an update, GetModel turns one row back into a model, and Exists and Delete
 * work by key alone. No method depends on another running first, and no two calls share a
 * connection or transaction.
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
	/// 数据访问类:TempLog
	/// </summary>
	public class TempLog
	{
		public TempLog()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string AccountId)
		{
			// Counts rows with this key; DbHelperOleDb.Exists returns true only when that count is
			// above 0.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TempLog");
			strSql.Append(" where AccountId=@AccountId " );
			OleDbParameter[] parameters = {
					new OleDbParameter("@AccountId", AccountId ?? "")};
			return DbHelperOleDb.Exists(strSql.ToString(), parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.TempLog model)
		{
			// strSql1 collects column names and strSql2 the matching values, each followed by a
			// comma, so the two lists stay in step.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			// Only non-null properties become columns; a null one is left out of the insert
			// entirely.
			if (model.AccountId != null)
			{
				strSql1.Append("AccountId,");
				strSql2.Append("@AccountId,");
				parameters.Add(new OleDbParameter("@AccountId", model.AccountId));
			}
			if (model.OrdersNum != null)
			{
				strSql1.Append("OrdersNum,");
				// Numbers go into the text as literals, so @AccountId stays the only placeholder;
				// OLE DB binds parameters by position, and there is just one to bind.
				strSql2.Append(""+model.OrdersNum+",");
			}
			if (model.PrintDlyTimes != null)
			{
				strSql1.Append("PrintDlyTimes,");
				strSql2.Append(""+model.PrintDlyTimes+",");
			}
			if (model.PrintShippingTimes != null)
			{
				strSql1.Append("PrintShippingTimes,");
				strSql2.Append(""+model.PrintShippingTimes+",");
			}
			if (model.PrintPickingTimes != null)
			{
				strSql1.Append("PrintPickingTimes,");
				strSql2.Append(""+model.PrintPickingTimes+",");
			}
			if (model.SellGoodsNum != null)
			{
				strSql1.Append("SellGoodsNum,");
				strSql2.Append(""+model.SellGoodsNum+",");
			}
			if (model.SellMoney != null)
			{
				strSql1.Append("SellMoney,");
				strSql2.Append(""+model.SellMoney+",");
			}
			if (model.LoginPeriod != null)
			{
				strSql1.Append("LoginPeriod,");
				strSql2.Append(""+model.LoginPeriod+",");
			}
			if (model.DownloadOrderTimes != null)
			{
				strSql1.Append("DownloadOrderTimes,");
				strSql2.Append(""+model.DownloadOrderTimes+",");
			}
			if (model.DownloadOrderCount != null)
			{
				strSql1.Append("DownloadOrderCount,");
				strSql2.Append(""+model.DownloadOrderCount+",");
			}
			// For AccountId "a1", OrdersNum 5 and the rest null this yields insert into
			// TempLog(AccountId,OrdersNum) values (@AccountId,5).
			strSql.Append("insert into TempLog(");
			// Remove drops the trailing comma; if every property is null, Length-1 is -1 and
			// Remove throws ArgumentOutOfRangeException, so at least one property must be set.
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
		public bool Update(DalroLix.Model.TempLog model)
		{
			// Unlike Add, every column is written, and a null property sets its column to NULL, so
			// callers must pass back all values they want kept.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TempLog set ");
			if (model.OrdersNum != null)
			{
				strSql.Append("OrdersNum="+model.OrdersNum+",");
			}
			else
			{
				strSql.Append("OrdersNum= null ,");
			}
			if (model.PrintDlyTimes != null)
			{
				strSql.Append("PrintDlyTimes="+model.PrintDlyTimes+",");
			}
			else
			{
				strSql.Append("PrintDlyTimes= null ,");
			}
			if (model.PrintShippingTimes != null)
			{
				strSql.Append("PrintShippingTimes="+model.PrintShippingTimes+",");
			}
			else
			{
				strSql.Append("PrintShippingTimes= null ,");
			}
			if (model.PrintPickingTimes != null)
			{
				strSql.Append("PrintPickingTimes="+model.PrintPickingTimes+",");
			}
			else
			{
				strSql.Append("PrintPickingTimes= null ,");
			}
			if (model.SellGoodsNum != null)
			{
				strSql.Append("SellGoodsNum="+model.SellGoodsNum+",");
			}
			else
			{
				strSql.Append("SellGoodsNum= null ,");
			}
			if (model.SellMoney != null)
			{
				strSql.Append("SellMoney="+model.SellMoney+",");
			}
			else
			{
				strSql.Append("SellMoney= null ,");
			}
			if (model.LoginPeriod != null)
			{
				strSql.Append("LoginPeriod="+model.LoginPeriod+",");
			}
			else
			{
				strSql.Append("LoginPeriod= null ,");
			}
			if (model.DownloadOrderTimes != null)
			{
				strSql.Append("DownloadOrderTimes="+model.DownloadOrderTimes+",");
			}
			else
			{
				strSql.Append("DownloadOrderTimes= null ,");
			}
			if (model.DownloadOrderCount != null)
			{
				strSql.Append("DownloadOrderCount="+model.DownloadOrderCount+",");
			}
			else
			{
				strSql.Append("DownloadOrderCount= null ,");
			}
			// Every branch ends with a comma, so the last one is the trailing comma after
			// DownloadOrderCount.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// AccountId appears only here, never in the set list, so Update cannot change a row's
			// key.
			strSql.Append(" where AccountId=@AccountId ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@AccountId", model.AccountId ?? "")};
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
			// False means no row had the key and nothing was written.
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
		public bool Delete(string AccountId)
		{
			
			// Removes every row with this key and returns true if there was at least one.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from TempLog ");
			strSql.Append(" where AccountId=@AccountId " );
			OleDbParameter[] parameters = {
					new OleDbParameter("@AccountId", AccountId ?? "")};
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
		public bool DeleteList(string AccountIdlist )
		{
			StringBuilder strSql=new StringBuilder();
			// This list is handed to IdListParameters.AddText while the where clause is built and
			// only then turned into the array, so whatever is added there goes with the command.
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("delete from TempLog ");
			strSql.Append(" where AccountId in ("+IdListParameters.AddText(parameters, "AccountId", AccountIdlist) + ")  ");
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
		public DalroLix.Model.TempLog GetModel(string AccountId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" AccountId,OrdersNum,PrintDlyTimes,PrintShippingTimes,PrintPickingTimes,SellGoodsNum,SellMoney,LoginPeriod,DownloadOrderTimes,DownloadOrderCount ");
			strSql.Append(" from TempLog ");
			strSql.Append(" where AccountId=@AccountId " );
			OleDbParameter[] parameters = {
					new OleDbParameter("@AccountId", AccountId ?? "")};
			// Returned only when a row comes back; otherwise the result is null, not an empty
			// model.
			DalroLix.Model.TempLog model=new DalroLix.Model.TempLog();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString(), parameters);
			// Only the first row is read, even if several share the key.
			if(ds.Tables[0].Rows.Count>0)
			{
				model.AccountId=ds.Tables[0].Rows[0]["AccountId"].ToString();
				// A NULL column arrives as DBNull, whose text is empty, so this test leaves the
				// property null instead of passing "" to int.Parse.
				if(ds.Tables[0].Rows[0]["OrdersNum"].ToString()!="")
				{
					model.OrdersNum=int.Parse(ds.Tables[0].Rows[0]["OrdersNum"].ToString());
				}
				if(ds.Tables[0].Rows[0]["PrintDlyTimes"].ToString()!="")
				{
					model.PrintDlyTimes=int.Parse(ds.Tables[0].Rows[0]["PrintDlyTimes"].ToString());
				}
				if(ds.Tables[0].Rows[0]["PrintShippingTimes"].ToString()!="")
				{
					model.PrintShippingTimes=int.Parse(ds.Tables[0].Rows[0]["PrintShippingTimes"].ToString());
				}
				if(ds.Tables[0].Rows[0]["PrintPickingTimes"].ToString()!="")
				{
					model.PrintPickingTimes=int.Parse(ds.Tables[0].Rows[0]["PrintPickingTimes"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SellGoodsNum"].ToString()!="")
				{
					model.SellGoodsNum=int.Parse(ds.Tables[0].Rows[0]["SellGoodsNum"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SellMoney"].ToString()!="")
				{
					model.SellMoney=decimal.Parse(ds.Tables[0].Rows[0]["SellMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["LoginPeriod"].ToString()!="")
				{
					model.LoginPeriod=decimal.Parse(ds.Tables[0].Rows[0]["LoginPeriod"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DownloadOrderTimes"].ToString()!="")
				{
					model.DownloadOrderTimes=int.Parse(ds.Tables[0].Rows[0]["DownloadOrderTimes"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DownloadOrderCount"].ToString()!="")
				{
					model.DownloadOrderCount=int.Parse(ds.Tables[0].Rows[0]["DownloadOrderCount"].ToString());
				}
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
			// strWhere is a condition without the word where; blank text returns every row, and
			// null makes Trim throw NullReferenceException.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select AccountId,OrdersNum,PrintDlyTimes,PrintShippingTimes,PrintPickingTimes,SellGoodsNum,SellMoney,LoginPeriod,DownloadOrderTimes,DownloadOrderCount ");
			strSql.Append(" FROM TempLog ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
