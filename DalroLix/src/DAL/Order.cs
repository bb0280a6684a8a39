/*
 * Reads and writes rows of the [Order] table through DbHelperOleDb by building SQL text in
 * StringBuilders. String values are embedded as quoted literals after SqlText doubles their single
 * quotes, and numbers are embedded through their ToString form; only DeleteList passes parameters.
 * Add and Update choose columns by which model properties are non-null, GetModel maps one row back
 * into a model, and the GetList overloads return DataSets for a caller-supplied condition placed
 * after the where keyword. No state is kept between calls.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Telverel.Print.DBUtility;
using DalroLix.Model;
using System.Collections.Generic;
namespace DalroLix.DAL
{
	
	/// <summary>
	/// Data access for the [Order] table; the table name is bracketed in every statement because
	/// Order is an SQL keyword.
	/// </summary>
	public class Order
	{
		public Order()
		{}
		#region  Method

        /// <summary>
        /// 转义字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubling each single quote keeps a value inside its quoted literal, so "O'Neil"
            // becomes "O''Neil"; a null input comes back as null.
            return value == null ? null : value.Replace("'", "''");
        }
        
		///<summary>
		///获取当前Order表的最大编号
		///</summary>
		///<returns></returns>
		public int GetMaxId()
		{
            // Only the column and table names are passed here; the helper builds the query and its
            // result is returned unchanged.
            return DbHelperOleDb.GetMaxID("OrderId", "Order"); 
		}

		///<summary>
		/// 是否存在该记录
		///</summary>
		public bool Exists(int OrderId)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) FROM [Order]");
			// The id is an int, so it is concatenated directly; the helper receives a count query
			// for that one id.
			strSql.Append(" where OrderId="+OrderId+" ");
			return DbHelperOleDb.Exists(strSql.ToString());
		}
		

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.Order model)
		{
			// strSql1 collects column names and strSql2 collects the matching values in the same
			// order, each entry followed by a comma, so the two lists always have equal length.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			if (model.TradeId != null)
			{
				strSql1.Append("TradeId,");
                // TradeId is numeric and goes in unquoted, for example "123,".
                strSql2.Append("" + model.TradeId + ",");
			}
			if (model.OrderNo != null)
			{
				strSql1.Append("OrderNo,");
				strSql2.Append("'"+SqlText(model.OrderNo)+"',");
			}
			if (model.ItemCode != null)
			{
				strSql1.Append("ItemCode,");
				strSql2.Append("'"+SqlText(model.ItemCode)+"',");
            }
            if (model.UrlId != null)
            {
                strSql1.Append("UrlId,");
                // UrlId is written as a quoted literal of its ToString form rather than as a bare
                // number.
                strSql2.Append("'" + SqlText(model.UrlId.ToString()) + "',");
            }
          
            if (model.SuppliersName != null)
            {
                strSql1.Append("SuppliersName,");
                strSql2.Append("'" + SqlText(model.SuppliersName) + "',");
            }
			if (model.SellCode != null)
			{
				strSql1.Append("SellCode,");
				strSql2.Append("'"+SqlText(model.SellCode)+"',");
			}
			if (model.StockCode != null)
			{
				strSql1.Append("StockCode,");
				strSql2.Append("'"+SqlText(model.StockCode)+"',");
			}
			if (model.StockAttr != null)
			{
				strSql1.Append("StockAttr,");
				strSql2.Append("'"+SqlText(model.StockAttr)+"',");
			}
			if (model.ItemName != null)
			{
				strSql1.Append("ItemName,");
				strSql2.Append("'"+SqlText(model.ItemName)+"',");
			}
			if (model.GoodsPicUrl != null)
			{
				strSql1.Append("GoodsPicUrl,");
				strSql2.Append("'"+SqlText(model.GoodsPicUrl)+"',");
			}
			if (model.DealPrice != null)
			{
				strSql1.Append("DealPrice,");
				// Decimal and int values are written through their ToString form without quotes.
				strSql2.Append(""+model.DealPrice+",");
			}
			if (model.AdjustPrice != null)
			{
				strSql1.Append("AdjustPrice,");
				strSql2.Append(""+model.AdjustPrice+",");
			}
			if (model.DiscountFee != null)
			{
				strSql1.Append("DiscountFee,");
				strSql2.Append(""+model.DiscountFee+",");
			}
			if (model.DealCount != null)
			{
				strSql1.Append("DealCount,");
				strSql2.Append(""+model.DealCount+",");
			}
			if (model.RefundState != null)
			{
				strSql1.Append("RefundState,");
				strSql2.Append("'"+SqlText(model.RefundState)+"',");
			}
			if (model.RefundStateDesc != null)
			{
				strSql1.Append("RefundStateDesc,");
				strSql2.Append("'"+SqlText(model.RefundStateDesc)+"',");
			}
			if (model.OriginalName != null)
			{
				strSql1.Append("OriginalName,");
				strSql2.Append("'"+SqlText(model.OriginalName)+"',");
			}
			if (model.ItemMeal != null)
			{
				strSql1.Append("ItemMeal,");
				strSql2.Append("'"+SqlText(model.ItemMeal)+"',");
			}
			if (model.Status != null)
			{
				strSql1.Append("Status,");
				strSql2.Append("'"+SqlText(model.Status)+"',");
			}
			// Example: with only TradeId 123 and OrderNo "A'1" set, the statement is insert into
			// [Order](TradeId,OrderNo) values (123,'A''1').
			strSql.Append("insert into [Order](");
			// Remove(Length-1) drops the trailing comma; if every property is null the builders
			// are empty and Remove(-1) throws ArgumentOutOfRangeException before any SQL runs.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
            try
            {
                 DbHelperOleDb.ExecuteSql(strSql.ToString());
            }
            catch (Exception)
            {
                // The full SQL text is logged before the exception is rethrown unchanged to the
                // caller.
                ErrorLog.log.Error(strSql);
                throw;
            }
		}

        /// <summary>
        /// 将商品前后缀，更改
        /// </summary>
        /// <param name="Where"></param>
        /// <param name="ReplaceStr"></param>
        /// <returns></returns>
        public bool UpdateDefault(string Where, string ReplaceStr)
        {
            StringBuilder strSql = new StringBuilder();
            // Where is appended verbatim, so the caller must supply the where keyword itself; an
            // empty Where applies the change to every row. Example: ReplaceStr "[Hot]" turns
            // ItemName "[Hot]Shirt" into "Shirt".
            strSql.Append("  update [Order] set  ItemName=replace(ItemName,'" + SqlText(ReplaceStr) + "','')  " + Where);
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString());
            // True when at least one row was changed.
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
		/// 更新一条数据
		/// </summary>
		public  bool   Update(DalroLix.Model.Order model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update [Order] set ");
			// For TradeId through ItemName a null property writes SQL null into the column, so
			// these seven fields are always overwritten.
			if (model.TradeId != null)
			{
				strSql.Append("TradeId="+model.TradeId+",");
			}
            else 
            {
                strSql.Append("TradeId= null ,");
            }
			if (model.OrderNo != null)
			{
				strSql.Append("OrderNo='"+SqlText(model.OrderNo)+"',");
			}
            else
            {
                strSql.Append("OrderNo= null ,");
            }
			if (model.ItemCode != null)
			{
				strSql.Append("ItemCode='"+SqlText(model.ItemCode)+"',");
			}
            else 
            {
                strSql.Append("ItemCode= null ,");
            }
			if (model.SellCode != null)
			{
				strSql.Append("SellCode='"+SqlText(model.SellCode)+"',");
			}
            else
            {
                strSql.Append("SellCode= null ,");
            }
			if (model.StockCode != null)
			{
				strSql.Append("StockCode='"+SqlText(model.StockCode)+"',");
			}
            else
            {
                strSql.Append("StockCode= null ,");
            }
			if (model.StockAttr != null)
			{
				strSql.Append("StockAttr='"+SqlText(model.StockAttr)+"',");
			}
            else
            {
                strSql.Append("StockAttr= null ,");
            }
			if (model.ItemName != null)
			{
				strSql.Append("ItemName='"+SqlText(model.ItemName)+"',");
			}
            else
            {
                strSql.Append("ItemName= null ,");
            }
			// From GoodsPicUrl on, a null property adds no clause, leaving that column's stored
			// value unchanged.
			if (model.GoodsPicUrl != null)
			{
				strSql.Append("GoodsPicUrl='"+SqlText(model.GoodsPicUrl)+"',");
			}

			if (model.DealPrice != null)
			{
				strSql.Append("DealPrice="+model.DealPrice+",");
			}
			if (model.AdjustPrice != null)
			{
				strSql.Append("AdjustPrice="+model.AdjustPrice+",");
			}
			if (model.DiscountFee != null)
			{
				strSql.Append("DiscountFee="+model.DiscountFee+",");
			}
			if (model.DealCount != null)
			{
				strSql.Append("DealCount="+model.DealCount+",");
			}
			if (model.RefundState != null)
			{
				strSql.Append("RefundState='"+SqlText(model.RefundState)+"',");
			}
			if (model.RefundStateDesc != null)
			{
				strSql.Append("RefundStateDesc='"+SqlText(model.RefundStateDesc)+"',");
			}
			if (model.OriginalName != null)
			{
				strSql.Append("OriginalName='"+SqlText(model.OriginalName)+"',");
			}
			if (model.ItemMeal != null)
			{
				strSql.Append("ItemMeal='"+SqlText(model.ItemMeal)+"',");
			}
			if (model.Status != null)
			{
				strSql.Append("Status='"+SqlText(model.Status)+"',");
			}
            if (model.SuppliersName != null)
            {
                strSql.Append("SuppliersName='" + SqlText(model.SuppliersName) + "',");
            }
			// The last clause appended always ends with a comma, and the TradeId branch always
			// adds one, so LastIndexOf finds that final comma and n is never -1.
			int   n   =  strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
			// The row is chosen by model.OrderId; the result is false when no row has that id.
			strSql.Append(" where OrderId="+ model.OrderId);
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
		
		
		
        #region 将数据库该表的数据全部删除


        /// <summary >
        /// 删除 Order 表中符合条件的数据，条件为空时清空全部数据
        /// </summary >
        /// <param name="StrWhere"></param >
        public  bool DefaultDelete( string StrWhere)
        {
             
             
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete FROM [Order] ");
                    // StrWhere is placed after the where keyword; an empty string deletes every
                    // row in the table.
                    if (StrWhere != "")
                    {
                        strSql.Append(" where  " + StrWhere);
                    }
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

        #endregion
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int OrderId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete FROM [Order] ");
			// Returns true only when a row with this id was removed.
			strSql.Append(" where OrderId="+OrderId+"" );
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
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string OrderIdlist )
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("delete FROM [Order] ");
			// The id list text and the parameter list go to IdListParameters.Add, whose returned
			// text fills the IN clause; the parameters it adds are passed with the statement.
			strSql.Append(" where OrderId in ("+IdListParameters.Add(parameters, "OrderId", OrderIdlist) + ")  ");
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
		public DalroLix.Model.Order GetModel(int OrderId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
            // Status is bracketed in this select list; all other columns appear plain.
            strSql.Append(" OrderId,TradeId,OrderNo,ItemCode,SellCode,StockCode,StockAttr,ItemName,GoodsPicUrl,DealPrice,AdjustPrice,DiscountFee,DealCount,RefundState,RefundStateDesc,OriginalName,ItemMeal,[Status],SuppliersName ");
			strSql.Append(" FROM [Order] ");
			strSql.Append(" where OrderId="+OrderId+"" );
			DalroLix.Model.Order model=new DalroLix.Model.Order();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			// Only the first returned row is mapped; with no row the method returns null instead
			// of an empty model.
			if (ds.Tables[0].Rows.Count > 0)
			{
				// A database null converts to "" through ToString, so each numeric column is
				// parsed only when non-empty and otherwise keeps the model's default.
				if(ds.Tables[0].Rows[0]["OrderId"].ToString()!="")
				{
					model.OrderId=int.Parse(ds.Tables[0].Rows[0]["OrderId"].ToString());
				}
				if(ds.Tables[0].Rows[0]["TradeId"].ToString()!="")
				{
					model.TradeId=long.Parse(ds.Tables[0].Rows[0]["TradeId"].ToString());
				}
				// String columns are copied through ToString, so a database null becomes "" rather
				// than null.
				model.OrderNo=ds.Tables[0].Rows[0]["OrderNo"].ToString();
				model.ItemCode=ds.Tables[0].Rows[0]["ItemCode"].ToString();
				model.SellCode=ds.Tables[0].Rows[0]["SellCode"].ToString();
				model.StockCode=ds.Tables[0].Rows[0]["StockCode"].ToString();
				model.StockAttr=ds.Tables[0].Rows[0]["StockAttr"].ToString();
				model.ItemName=ds.Tables[0].Rows[0]["ItemName"].ToString();
				model.GoodsPicUrl=ds.Tables[0].Rows[0]["GoodsPicUrl"].ToString();
				if(ds.Tables[0].Rows[0]["DealPrice"].ToString()!="")
				{
					model.DealPrice=decimal.Parse(ds.Tables[0].Rows[0]["DealPrice"].ToString());
				}
				if(ds.Tables[0].Rows[0]["AdjustPrice"].ToString()!="")
				{
					model.AdjustPrice=decimal.Parse(ds.Tables[0].Rows[0]["AdjustPrice"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DiscountFee"].ToString()!="")
				{
					model.DiscountFee=decimal.Parse(ds.Tables[0].Rows[0]["DiscountFee"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DealCount"].ToString()!="")
				{
					model.DealCount=int.Parse(ds.Tables[0].Rows[0]["DealCount"].ToString());
				}
				model.RefundState=ds.Tables[0].Rows[0]["RefundState"].ToString();
				model.RefundStateDesc=ds.Tables[0].Rows[0]["RefundStateDesc"].ToString();
				model.OriginalName=ds.Tables[0].Rows[0]["OriginalName"].ToString();
				model.ItemMeal=ds.Tables[0].Rows[0]["ItemMeal"].ToString();
				model.Status=ds.Tables[0].Rows[0]["Status"].ToString();
                model.SuppliersName = ds.Tables[0].Rows[0]["SuppliersName"].ToString();               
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
            strSql.Append("select OrderId,TradeId,OrderNo,ItemCode,SellCode,StockCode,StockAttr,ItemName,GoodsPicUrl,DealPrice,AdjustPrice,DiscountFee,DealCount,RefundState,RefundStateDesc,OriginalName,ItemMeal,Status,SuppliersName ");
			strSql.Append(" FROM [Order] ");
			// strWhere must not be null because Trim is called on it; blank or whitespace returns
			// every row.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}
        /// <summary>
        /// 获得指定列的数据列表
        /// </summary>
        public DataSet GetList(string strWhere,string Fields,bool view)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select   ");
            if (Fields.Trim() != "")
            {
                // Leading and trailing commas are trimmed from Fields, so ",OrderId,ItemName,"
                // selects OrderId,ItemName; an empty Fields selects every column.
                strSql.Append(Fields.Trim(','));
            }
            else
            {
                strSql.Append(" * ");
            }
            strSql.Append(" FROM [Order] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }
        public DataSet GetList(string strWhere, string Fields)
        {
            StringBuilder strSql = new StringBuilder();
            // Fixed columns are returned with display headers as aliases; OrderId and RefundState
            // are not among them and can be added through Fields, which follows after a comma.
            strSql.Append(string.Format(@"select 
            TradeId as 交易id,
            OrderNo as 订单编号, 
            SuppliersName as 供应商,
            ItemCode as  商品编码,
            SellCode as 商家自定义编码,
            StockCode as 商品库存编码,
            StockAttr as 商品属性,
            ItemName as 商品名称,
            GoodsPicUrl as 商品图片的url,
            DealPrice as 商品价格,
            AdjustPrice as 调整价格,
            DiscountFee as 折扣优惠价,
            DealCount as 购买数量,
            RefundStateDesc as 退款状态,
            OriginalName as 商品标题,
            ItemMeal as 套餐信息,
            Status  as 订单状态"));
            if (Fields.Trim() != "")
            {
                strSql.Append(""+"," + Fields.Trim(','));
            }
            // The table is aliased in this query, so conditions in strWhere may refer to columns
            // by that alias or by plain name.
            strSql.Append(" FROM [Order] as 订单明细 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        public DataSet GetList(string Top, string strWhere, string Fields)
        {
            StringBuilder strSql = new StringBuilder();
            // Top is inserted right after select, so "top 10" yields select top 10 TradeId as ...;
            // an empty Top leaves the row count unlimited.
            strSql.Append(string.Format(@"select {0}
            TradeId as 交易id, 
            SuppliersName as 供应商,
            OrderNo as 订单编号,
            ItemCode as  商品编码,
            SellCode as 商家自定义编码,
            StockCode as 商品库存编码,
            StockAttr as 商品属性,
            ItemName as 商品名称,
            GoodsPicUrl as 商品图片的url,
            DealPrice as 商品价格,
            AdjustPrice as 调整价格,
            DiscountFee as 折扣优惠价,
            DealCount as 购买数量,
            RefundStateDesc as 退款状态,
            OriginalName as 商品标题,
            ItemMeal as 套餐信息,
            Status  as 订单状态",Top));
            if (Fields.Trim() != "")
            {
                // Extra columns from Fields come after the fixed aliased list, with outer commas
                // trimmed first.
                strSql.Append("" + "," + Fields.Trim(','));
            }
            strSql.Append(" FROM [Order] ");
            if (strWhere.Trim() != "")
            {
                // strWhere is appended after the where keyword only when it is not blank.
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

		#endregion  Method
	}
}
