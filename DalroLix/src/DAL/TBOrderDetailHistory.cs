/*
 * Persists DalroLix.Model.TBOrderDetailHistory objects in the TBOrderDetailHistory table by
 * assembling SQL text and running it through DbHelperOleDb. Text fields are quoted after SqlText
 * doubles their single quotes. 价格 and 购买数量 are written as bare numerals and parsed back as decimal
 * and int. OrderItemId is never written: Add omits it and Update uses it only in the where clause.
 * Id lists for bulk deletes pass through IdList, which reparses each entry as an integer.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Telverel.Print.DBUtility;
namespace DalroLix.DAL
{
	/// <summary>
	/// 数据访问类:TBOrderDetailHistory
	/// </summary>
	public class TBOrderDetailHistory
	{
		public TBOrderDetailHistory()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// Hands the key column OrderItemId and the table name to the helper.
		return Telverel.Print.DBUtility.DbHelperOleDb.GetMaxID("OrderItemId", "TBOrderDetailHistory"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int OrderItemId)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TBOrderDetailHistory");
            // OrderItemId is an int, so the concatenated condition contains only a number.
            strSql.Append(" where OrderItemId=" + OrderItemId+ " ");
			return Telverel.Print.DBUtility.DbHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.TBOrderDetailHistory model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// Each non-null field adds its column to strSql1 and its literal to strSql2 in the
			// same order. Null fields are skipped in both, which keeps the two lists aligned.
			if (model.订单编号 != null)
			{
				strSql1.Append("订单编号,");
				strSql2.Append("'"+SqlText(model.订单编号)+"',");
			}
			if (model.标题 != null)
			{
				strSql1.Append("标题,");
				strSql2.Append("'"+SqlText(model.标题)+"',");
			}
			// 价格 and 购买数量 are appended without quotes, so their ToString output becomes the SQL
			// literal, e.g. 价格 19.9 adds 19.9.
			if (model.价格 != null)
			{
				strSql1.Append("价格,");
				strSql2.Append(""+model.价格+",");
			}
			if (model.购买数量 != null)
			{
				strSql1.Append("购买数量,");
				strSql2.Append(""+model.购买数量+",");
			}
			if (model.外部系统编号 != null)
			{
				strSql1.Append("外部系统编号,");
				strSql2.Append("'"+SqlText(model.外部系统编号)+"',");
			}
			if (model.商品属性 != null)
			{
				strSql1.Append("商品属性,");
				strSql2.Append("'"+SqlText(model.商品属性)+"',");
			}
			if (model.套餐信息 != null)
			{
				strSql1.Append("套餐信息,");
				strSql2.Append("'"+SqlText(model.套餐信息)+"',");
			}
			if (model.备注 != null)
			{
				strSql1.Append("备注,");
				strSql2.Append("'"+SqlText(model.备注)+"',");
			}
			if (model.订单状态 != null)
			{
				strSql1.Append("订单状态,");
				strSql2.Append("'"+SqlText(model.订单状态)+"',");
			}
			if (model.商家编码 != null)
			{
				strSql1.Append("商家编码,");
				strSql2.Append("'"+SqlText(model.商家编码)+"',");
			}
			// GoodsDiscount is a string field and is stored as quoted text, not as a number.
			if (model.GoodsDiscount != null)
			{
				strSql1.Append("GoodsDiscount,");
				strSql2.Append("'"+SqlText(model.GoodsDiscount)+"',");
			}
			if (model.GoodsPicUrl != null)
			{
				strSql1.Append("GoodsPicUrl,");
				strSql2.Append("'"+SqlText(model.GoodsPicUrl)+"',");
			}
			if (model.OriginalTitle != null)
			{
				strSql1.Append("OriginalTitle,");
				strSql2.Append("'"+SqlText(model.OriginalTitle)+"',");
			}
			if (model.NumIid != null)
			{
				strSql1.Append("NumIid,");
				strSql2.Append("'"+SqlText(model.NumIid)+"',");
			}
			if (model.Oid != null)
			{
				strSql1.Append("Oid,");
				strSql2.Append("'"+SqlText(model.Oid)+"',");
			}
			if (model.RefundStatus != null)
			{
				strSql1.Append("RefundStatus,");
				strSql2.Append("'"+SqlText(model.RefundStatus)+"',");
			}
			// OrderItemId is not in the column list. With only 订单编号 "A1" and 购买数量 2 set, the
			// statement is insert into TBOrderDetailHistory(订单编号,购买数量) values ('A1',2).
			strSql.Append("insert into TBOrderDetailHistory(");
			// If every field is null, both builders are empty and Remove(-1) throws
			// ArgumentOutOfRangeException, so at least one field must be set.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			Telverel.Print.DBUtility.DbHelperOleDb.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.TBOrderDetailHistory model)
		{
			StringBuilder strSql=new StringBuilder();
			// Update sets all sixteen non-key columns. Set values are escaped or written as
			// numerals and null ones become SQL null, so a partly filled model clears the columns
			// it leaves null.
			strSql.Append("update TBOrderDetailHistory set ");
			if (model.订单编号 != null)
			{
				strSql.Append("订单编号='"+SqlText(model.订单编号)+"',");
			}
			else
			{
				strSql.Append("订单编号= null ,");
			}
			if (model.标题 != null)
			{
				strSql.Append("标题='"+SqlText(model.标题)+"',");
			}
			else
			{
				strSql.Append("标题= null ,");
			}
			if (model.价格 != null)
			{
				// Numeric fields go in unquoted here, as in Add.
				strSql.Append("价格="+model.价格+",");
			}
			else
			{
				strSql.Append("价格= null ,");
			}
			if (model.购买数量 != null)
			{
				strSql.Append("购买数量="+model.购买数量+",");
			}
			else
			{
				strSql.Append("购买数量= null ,");
			}
			if (model.外部系统编号 != null)
			{
				strSql.Append("外部系统编号='"+SqlText(model.外部系统编号)+"',");
			}
			else
			{
				strSql.Append("外部系统编号= null ,");
			}
			if (model.商品属性 != null)
			{
				strSql.Append("商品属性='"+SqlText(model.商品属性)+"',");
			}
			else
			{
				strSql.Append("商品属性= null ,");
			}
			if (model.套餐信息 != null)
			{
				strSql.Append("套餐信息='"+SqlText(model.套餐信息)+"',");
			}
			else
			{
				strSql.Append("套餐信息= null ,");
			}
			if (model.备注 != null)
			{
				strSql.Append("备注='"+SqlText(model.备注)+"',");
			}
			else
			{
				strSql.Append("备注= null ,");
			}
			if (model.订单状态 != null)
			{
				strSql.Append("订单状态='"+SqlText(model.订单状态)+"',");
			}
			else
			{
				strSql.Append("订单状态= null ,");
			}
			if (model.商家编码 != null)
			{
				strSql.Append("商家编码='"+SqlText(model.商家编码)+"',");
			}
			else
			{
				strSql.Append("商家编码= null ,");
			}
			if (model.GoodsDiscount != null)
			{
				strSql.Append("GoodsDiscount='"+SqlText(model.GoodsDiscount)+"',");
			}
			else
			{
				strSql.Append("GoodsDiscount= null ,");
			}
			if (model.GoodsPicUrl != null)
			{
				strSql.Append("GoodsPicUrl='"+SqlText(model.GoodsPicUrl)+"',");
			}
			else
			{
				strSql.Append("GoodsPicUrl= null ,");
			}
			if (model.OriginalTitle != null)
			{
				strSql.Append("OriginalTitle='"+SqlText(model.OriginalTitle)+"',");
			}
			else
			{
				strSql.Append("OriginalTitle= null ,");
			}
			if (model.NumIid != null)
			{
				strSql.Append("NumIid='"+SqlText(model.NumIid)+"',");
			}
			else
			{
				strSql.Append("NumIid= null ,");
			}
			if (model.Oid != null)
			{
				strSql.Append("Oid='"+SqlText(model.Oid)+"',");
			}
			else
			{
				strSql.Append("Oid= null ,");
			}
			if (model.RefundStatus != null)
			{
				strSql.Append("RefundStatus='"+SqlText(model.RefundStatus)+"',");
			}
			else
			{
				strSql.Append("RefundStatus= null ,");
			}
			// The final branch always ends with a comma, so the last comma found is the trailing
			// one. Removing it leaves a valid set list even when values contain commas.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// OrderItemId only selects the row; it is not among the updated columns.
			strSql.Append(" where OrderItemId="+model.OrderItemId); 
			int rowsAffected=Telverel.Print.DBUtility.DbHelperOleDb.ExecuteSql(strSql.ToString());
			// Zero affected rows, meaning no matching OrderItemId, gives false.
			if (rowsAffected > 0)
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
		public bool Delete(int OrderItemId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from TBOrderDetailHistory ");
            // The id is concatenated as a number; the method returns false when no row had this
            // OrderItemId.
            strSql.Append(" where OrderItemId=" + OrderItemId); 
			int rowsAffected=Telverel.Print.DBUtility.DbHelperOleDb.ExecuteSql(strSql.ToString());
			if (rowsAffected > 0)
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
		public bool DeleteList(string OrderItemIdlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from TBOrderDetailHistory ");
			// IdList turns "4, 9" into "4,9". A bad entry throws FormatException or
			// OverflowException before the delete runs.
			strSql.Append(" where OrderItemId in ("+IdList(OrderItemIdlist) + ")  ");
			int rowsAffected=Telverel.Print.DBUtility.DbHelperOleDb.ExecuteSql(strSql.ToString());
			if (rowsAffected > 0)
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
		public DalroLix.Model.TBOrderDetailHistory GetModel(int OrderItemId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" OrderItemId,订单编号,标题,价格,购买数量,外部系统编号,商品属性,套餐信息,备注,订单状态,商家编码,GoodsDiscount,GoodsPicUrl,OriginalTitle,NumIid,Oid,RefundStatus ");
			strSql.Append(" from TBOrderDetailHistory ");
			strSql.Append(" where OrderItemId="+ OrderItemId);
			DalroLix.Model.TBOrderDetailHistory model=new DalroLix.Model.TBOrderDetailHistory();
			DataSet ds=Telverel.Print.DBUtility.DbHelperOleDb.Query(strSql.ToString());
			// When no row matches, null is returned and the model built above is discarded.
			if(ds.Tables[0].Rows.Count>0)
			{
				// Numeric cells are parsed only when their text is non-empty, so a DBNull 价格 or
				// 购买数量 leaves the model's default. Text columns take ToString, turning DBNull into
				// an empty string.
				if(ds.Tables[0].Rows[0]["OrderItemId"].ToString()!="")
				{
					model.OrderItemId=int.Parse(ds.Tables[0].Rows[0]["OrderItemId"].ToString());
				}
				model.订单编号=ds.Tables[0].Rows[0]["订单编号"].ToString();
				model.标题=ds.Tables[0].Rows[0]["标题"].ToString();
				if(ds.Tables[0].Rows[0]["价格"].ToString()!="")
				{
					// decimal.Parse reads the cell text using the current culture.
					model.价格=decimal.Parse(ds.Tables[0].Rows[0]["价格"].ToString());
				}
				if(ds.Tables[0].Rows[0]["购买数量"].ToString()!="")
				{
					model.购买数量=int.Parse(ds.Tables[0].Rows[0]["购买数量"].ToString());
				}
				model.外部系统编号=ds.Tables[0].Rows[0]["外部系统编号"].ToString();
				model.商品属性=ds.Tables[0].Rows[0]["商品属性"].ToString();
				model.套餐信息=ds.Tables[0].Rows[0]["套餐信息"].ToString();
				model.备注=ds.Tables[0].Rows[0]["备注"].ToString();
				model.订单状态=ds.Tables[0].Rows[0]["订单状态"].ToString();
				model.商家编码=ds.Tables[0].Rows[0]["商家编码"].ToString();
				model.GoodsDiscount=ds.Tables[0].Rows[0]["GoodsDiscount"].ToString();
				model.GoodsPicUrl=ds.Tables[0].Rows[0]["GoodsPicUrl"].ToString();
				model.OriginalTitle=ds.Tables[0].Rows[0]["OriginalTitle"].ToString();
				model.NumIid=ds.Tables[0].Rows[0]["NumIid"].ToString();
				model.Oid=ds.Tables[0].Rows[0]["Oid"].ToString();
				model.RefundStatus=ds.Tables[0].Rows[0]["RefundStatus"].ToString();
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
			strSql.Append("select OrderItemId,订单编号,标题,价格,购买数量,外部系统编号,商品属性,套餐信息,备注,订单状态,商家编码,GoodsDiscount,GoodsPicUrl,OriginalTitle,NumIid,Oid,RefundStatus ");
			strSql.Append(" FROM TBOrderDetailHistory ");
			// A non-blank filter follows where unchanged. Blank input returns every row, and null
			// throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return Telverel.Print.DBUtility.DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod

		private static string SqlText(string value)
		{
			// Doubles every single quote so the text stays inside its quoted literal, e.g. a'b
			// becomes a''b. A null value would throw, which is why each caller checks for null
			// first.
			return value.Replace("'", "''");
		}

		private static string IdList(string list)
		{
			// Split keeps empty pieces, so a trailing comma as in "1,2," makes int.Parse throw
			// FormatException. Valid pieces are trimmed and reformatted with the invariant
			// culture.
			string[] items = list.Split(',');
			for (int i = 0; i < items.Length; i++)
			{
				items[i] = int.Parse(items[i].Trim(), System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
			}
			return string.Join(",", items);
		}
	}
}
