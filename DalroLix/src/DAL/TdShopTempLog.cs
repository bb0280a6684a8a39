/*
 * Reads and writes the TdShopTempLog table through the DbHelperOleDb helper, mapping its columns
 * to and from a DalroLix.Model.TdShopTempLog object. The table has no key, so Update and Delete
 * act on every row, GetModel reads whichever row comes back first, and GetList returns raw rows
 * filtered by condition text the caller supplies. Add and Update build their SQL in a
 * StringBuilder and add each OleDbParameter in the same order as its placeholder, because OleDb
 * binds parameters by position rather than by name. Add leaves null properties out of the insert,
 * and Update writes them as SQL NULL.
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
	/// 数据访问类:TdShopTempLog
	/// </summary>
	public class TdShopTempLog
	{
		public TdShopTempLog()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.TdShopTempLog model)
		{
			// strSql holds the final statement, strSql1 the column list and strSql2 the matching
			// placeholder list; the two lists grow in step, so column k lines up with value k.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			// Only non-null properties become columns, so an omitted column takes whatever default
			// the table gives it. Each branch appends a column, its placeholder and its parameter
			// together, which keeps the parameter order equal to the placeholder order that OleDb
			// binds by.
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
			if (model.PrintDlyTimes != null)
			{
				strSql1.Append("PrintDlyTimes,");
				strSql2.Append("@PrintDlyTimes,");
				parameters.Add(new OleDbParameter("@PrintDlyTimes", model.PrintDlyTimes));
			}
			if (model.PrintShippingTimes != null)
			{
				strSql1.Append("PrintShippingTimes,");
				strSql2.Append("@PrintShippingTimes,");
				parameters.Add(new OleDbParameter("@PrintShippingTimes", model.PrintShippingTimes));
			}
			if (model.PrintPickingTimes != null)
			{
				strSql1.Append("PrintPickingTimes,");
				strSql2.Append("@PrintPickingTimes,");
				parameters.Add(new OleDbParameter("@PrintPickingTimes", model.PrintPickingTimes));
			}
			if (model.DlyTimes != null)
			{
				strSql1.Append("DlyTimes,");
				strSql2.Append("@DlyTimes,");
				parameters.Add(new OleDbParameter("@DlyTimes", model.DlyTimes));
			}
			if (model.OrdersNum != null)
			{
				strSql1.Append("OrdersNum,");
				strSql2.Append("@OrdersNum,");
				parameters.Add(new OleDbParameter("@OrdersNum", model.OrdersNum));
			}
			if (model.SellGoodsNum != null)
			{
				strSql1.Append("SellGoodsNum,");
				strSql2.Append("@SellGoodsNum,");
				parameters.Add(new OleDbParameter("@SellGoodsNum", model.SellGoodsNum));
			}
			if (model.SellMoney != null)
			{
				strSql1.Append("SellMoney,");
				strSql2.Append("@SellMoney,");
				parameters.Add(new OleDbParameter("@SellMoney", model.SellMoney));
			}
			if (model.DownloadOrderTimes != null)
			{
				strSql1.Append("DownloadOrderTimes,");
				strSql2.Append("@DownloadOrderTimes,");
				parameters.Add(new OleDbParameter("@DownloadOrderTimes", model.DownloadOrderTimes));
			}
			if (model.DownloadOrderCount != null)
			{
				strSql1.Append("DownloadOrderCount,");
				strSql2.Append("@DownloadOrderCount,");
				parameters.Add(new OleDbParameter("@DownloadOrderCount", model.DownloadOrderCount));
			}
			if (model.Serial != null)
			{
				strSql1.Append("Serial,");
				strSql2.Append("@Serial,");
				parameters.Add(new OleDbParameter("@Serial", model.Serial));
			}
			// Example: with only ShopType and Serial set, this builds insert into
			// TdShopTempLog(ShopType,Serial) values (@ShopType,@Serial).
			strSql.Append("insert into TdShopTempLog(");
			// Remove(Length-1) drops the trailing comma left by the last appended column. At least
			// one property must be non-null: with none set, the builders are empty, Length-1 is -1
			// and Remove throws ArgumentOutOfRangeException.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			// The row count returned by ExecuteSql is discarded, so Add reports nothing back to
			// the caller.
			DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
		}
		/// <summary>
		/// 更新数据(表中没有主键，更新全部行)
		/// </summary>
		public bool Update(DalroLix.Model.TdShopTempLog model)
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("update TdShopTempLog set ");
			// Unlike Add, every column appears in the SET list. A null property writes the literal
			// null and adds no parameter, so the list still holds one entry per @ placeholder, in
			// order. Example: ShopType null and ShopIdent "A" gives set ShopType= null
			// ,ShopIdent=@ShopIdent,... with @ShopIdent as the first parameter.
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
			if (model.PrintDlyTimes != null)
			{
				strSql.Append("PrintDlyTimes=@PrintDlyTimes,");
				parameters.Add(new OleDbParameter("@PrintDlyTimes", model.PrintDlyTimes));
			}
			else
			{
				strSql.Append("PrintDlyTimes= null ,");
			}
			if (model.PrintShippingTimes != null)
			{
				strSql.Append("PrintShippingTimes=@PrintShippingTimes,");
				parameters.Add(new OleDbParameter("@PrintShippingTimes", model.PrintShippingTimes));
			}
			else
			{
				strSql.Append("PrintShippingTimes= null ,");
			}
			if (model.PrintPickingTimes != null)
			{
				strSql.Append("PrintPickingTimes=@PrintPickingTimes,");
				parameters.Add(new OleDbParameter("@PrintPickingTimes", model.PrintPickingTimes));
			}
			else
			{
				strSql.Append("PrintPickingTimes= null ,");
			}
			if (model.DlyTimes != null)
			{
				strSql.Append("DlyTimes=@DlyTimes,");
				parameters.Add(new OleDbParameter("@DlyTimes", model.DlyTimes));
			}
			else
			{
				strSql.Append("DlyTimes= null ,");
			}
			if (model.OrdersNum != null)
			{
				strSql.Append("OrdersNum=@OrdersNum,");
				parameters.Add(new OleDbParameter("@OrdersNum", model.OrdersNum));
			}
			else
			{
				strSql.Append("OrdersNum= null ,");
			}
			if (model.SellGoodsNum != null)
			{
				strSql.Append("SellGoodsNum=@SellGoodsNum,");
				parameters.Add(new OleDbParameter("@SellGoodsNum", model.SellGoodsNum));
			}
			else
			{
				strSql.Append("SellGoodsNum= null ,");
			}
			if (model.SellMoney != null)
			{
				strSql.Append("SellMoney=@SellMoney,");
				parameters.Add(new OleDbParameter("@SellMoney", model.SellMoney));
			}
			else
			{
				strSql.Append("SellMoney= null ,");
			}
			if (model.DownloadOrderTimes != null)
			{
				strSql.Append("DownloadOrderTimes=@DownloadOrderTimes,");
				parameters.Add(new OleDbParameter("@DownloadOrderTimes", model.DownloadOrderTimes));
			}
			else
			{
				strSql.Append("DownloadOrderTimes= null ,");
			}
			if (model.DownloadOrderCount != null)
			{
				strSql.Append("DownloadOrderCount=@DownloadOrderCount,");
				parameters.Add(new OleDbParameter("@DownloadOrderCount", model.DownloadOrderCount));
			}
			else
			{
				strSql.Append("DownloadOrderCount= null ,");
			}
			if (model.Serial != null)
			{
				strSql.Append("Serial=@Serial,");
				parameters.Add(new OleDbParameter("@Serial", model.Serial));
			}
			else
			{
				strSql.Append("Serial= null ,");
			}
			// Every branch ends with a comma, so the last comma is the one appended after Serial.
			// Removing it leaves Serial=@Serial, or Serial= null with a harmless trailing space.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// Returns true when at least one row changed; on an empty table rows is 0 and the
			// result is false.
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
		/// 删除数据(表中没有主键，删除全部行)
		/// </summary>
		public bool Delete()
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from TdShopTempLog ");
			// rows is the number of rows removed, so a second call on a table that is already
			// empty returns false.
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
		/// 得到一个对象实体(表中没有主键，取第一行)
		/// </summary>
		public DalroLix.Model.TdShopTempLog GetModel()
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" ShopType,ShopIdent,PrintDlyTimes,PrintShippingTimes,PrintPickingTimes,DlyTimes,OrdersNum,SellGoodsNum,SellMoney,DownloadOrderTimes,DownloadOrderCount,Serial ");
			strSql.Append(" from TdShopTempLog ");
			// The model is created before the query but is returned only when a row exists; with
			// no rows the method returns null.
			DalroLix.Model.TdShopTempLog model=new DalroLix.Model.TdShopTempLog();
			// The SELECT has no ORDER BY, so the provider decides which row lands at index 0.
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			if(ds.Tables[0].Rows.Count>0)
			{
				// String columns are copied through ToString, so a database NULL (DBNull) becomes
				// an empty string rather than null. Passing this model back to Update then writes
				// "" instead of NULL.
				model.ShopType=ds.Tables[0].Rows[0]["ShopType"].ToString();
				model.ShopIdent=ds.Tables[0].Rows[0]["ShopIdent"].ToString();
				// DBNull.ToString() is empty, so this guard leaves a NULL numeric column at the
				// model's default. A non-empty value that is not an integer makes int.Parse throw
				// FormatException.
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
				if(ds.Tables[0].Rows[0]["DlyTimes"].ToString()!="")
				{
					model.DlyTimes=int.Parse(ds.Tables[0].Rows[0]["DlyTimes"].ToString());
				}
				if(ds.Tables[0].Rows[0]["OrdersNum"].ToString()!="")
				{
					model.OrdersNum=int.Parse(ds.Tables[0].Rows[0]["OrdersNum"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SellGoodsNum"].ToString()!="")
				{
					model.SellGoodsNum=int.Parse(ds.Tables[0].Rows[0]["SellGoodsNum"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SellMoney"].ToString()!="")
				{
					// SellMoney and Serial go through decimal.Parse, which reads the text using
					// the current culture's number format.
					model.SellMoney=decimal.Parse(ds.Tables[0].Rows[0]["SellMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DownloadOrderTimes"].ToString()!="")
				{
					model.DownloadOrderTimes=int.Parse(ds.Tables[0].Rows[0]["DownloadOrderTimes"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DownloadOrderCount"].ToString()!="")
				{
					model.DownloadOrderCount=int.Parse(ds.Tables[0].Rows[0]["DownloadOrderCount"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Serial"].ToString()!="")
				{
					model.Serial=decimal.Parse(ds.Tables[0].Rows[0]["Serial"].ToString());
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
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ShopType,ShopIdent,PrintDlyTimes,PrintShippingTimes,PrintPickingTimes,DlyTimes,OrdersNum,SellGoodsNum,SellMoney,DownloadOrderTimes,DownloadOrderCount,Serial ");
			strSql.Append(" FROM TdShopTempLog ");
			// Because of the trim, a blank or whitespace-only strWhere returns every row, and a
			// null strWhere throws NullReferenceException here. Non-blank text is appended after
			// where exactly as given, so it must be a complete SQL condition on this table's
			// columns.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
