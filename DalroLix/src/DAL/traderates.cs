/*
 * Maps rows of the traderates table to and from DalroLix.Model.traderates by building SQL text and
 * running it through DbHelperOleDb. String values and ID lookups are quoted through SqlText before
 * being placed in '...' literals. Add and Update treat null properties differently: Add leaves
 * those columns out of the insert, while Update writes SQL null into every non-key column whose
 * property is null. GetModel turns database nulls into empty strings, so a record loaded and then
 * passed to Update stores '' where NULL was. The class holds no fields, so methods can be called
 * in any order on any instance.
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
	/// 数据访问类:traderates
	/// </summary>
	public class traderates
	{
		/// <summary>
		/// Holds no state, so instances are interchangeable; each method builds its SQL from its
		/// arguments alone.
		/// </summary>
		public traderates()
		{}
		#region  BasicMethod

		/// <summary>
		/// 转义SQL文本中的单引号
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string ID)
		{
			// Counts rows with the given ID; the boolean comes from DbHelperOleDb.Exists applied
			// to that count query.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from traderates");
			strSql.Append(" where ID='"+ SqlText(ID) +"' ");
			return DbHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.traderates model)
		{
			// strSql1 collects column names and strSql2 the matching quoted values, appended in
			// the same order so the nth name lines up with the nth value. Only non-null properties
			// are included, so columns left null get whatever the table supplies when a column is
			// omitted.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			if (model.ID != null)
			{
				strSql1.Append("ID,");
				strSql2.Append("'"+ SqlText(model.ID) +"',");
			}
			if (model.tid != null)
			{
				strSql1.Append("tid,");
				strSql2.Append("'"+ SqlText(model.tid) +"',");
			}
			if (model.Oid != null)
			{
				strSql1.Append("Oid,");
				strSql2.Append("'"+ SqlText(model.Oid) +"',");
			}
			if (model.role != null)
			{
				strSql1.Append("role,");
				strSql2.Append("'"+ SqlText(model.role) +"',");
			}
			if (model.nick != null)
			{
				strSql1.Append("nick,");
				strSql2.Append("'"+ SqlText(model.nick) +"',");
			}
			if (model.result != null)
			{
				strSql1.Append("result,");
				strSql2.Append("'"+ SqlText(model.result) +"',");
			}
			if (model.created != null)
			{
				strSql1.Append("created,");
				// created does not go through SqlText; it is turned into text by DateTime's
				// default ToString, so the literal follows the current culture's date format.
				strSql2.Append("'"+model.created+"',");
			}
			if (model.rated_nick != null)
			{
				strSql1.Append("rated_nick,");
				strSql2.Append("'"+ SqlText(model.rated_nick) +"',");
			}
			if (model.item_title != null)
			{
				strSql1.Append("item_title,");
				strSql2.Append("'"+ SqlText(model.item_title) +"',");
			}
			if (model.item_price != null)
			{
				strSql1.Append("item_price,");
				strSql2.Append("'"+ SqlText(model.item_price) +"',");
			}
			if (model.content != null)
			{
				strSql1.Append("content,");
				strSql2.Append("'"+ SqlText(model.content) +"',");
			}
			if (model.reply != null)
			{
				strSql1.Append("reply,");
				strSql2.Append("'"+ SqlText(model.reply) +"',");
			}
			if (model.BuyerEmail != null)
			{
				strSql1.Append("BuyerEmail,");
				strSql2.Append("'"+ SqlText(model.BuyerEmail) +"',");
			}
			if (model.BuyerMessage != null)
			{
				strSql1.Append("BuyerMessage,");
				strSql2.Append("'"+ SqlText(model.BuyerMessage) +"',");
			}
			if (model.ReceiverName != null)
			{
				strSql1.Append("ReceiverName,");
				strSql2.Append("'"+ SqlText(model.ReceiverName) +"',");
			}
			if (model.ReceiverPhone != null)
			{
				strSql1.Append("ReceiverPhone,");
				strSql2.Append("'"+ SqlText(model.ReceiverPhone) +"',");
			}
			if (model.ReceiverMobile != null)
			{
				strSql1.Append("ReceiverMobile,");
				strSql2.Append("'"+ SqlText(model.ReceiverMobile) +"',");
			}
			if (model.SellerMemo != null)
			{
				strSql1.Append("SellerMemo,");
				strSql2.Append("'"+ SqlText(model.SellerMemo) +"',");
			}
			if (model.ReceiverState != null)
			{
				strSql1.Append("ReceiverState,");
				strSql2.Append("'"+ SqlText(model.ReceiverState) +"',");
			}
			if (model.ReceiverCity != null)
			{
				strSql1.Append("ReceiverCity,");
				strSql2.Append("'"+ SqlText(model.ReceiverCity) +"',");
			}
			if (model.ReceiverDistrict != null)
			{
				strSql1.Append("ReceiverDistrict,");
				strSql2.Append("'"+ SqlText(model.ReceiverDistrict) +"',");
			}
			if (model.ReceiverAddress != null)
			{
				strSql1.Append("ReceiverAddress,");
				strSql2.Append("'"+ SqlText(model.ReceiverAddress) +"',");
			}
			if (model.AlipayNo != null)
			{
				strSql1.Append("AlipayNo,");
				strSql2.Append("'"+ SqlText(model.AlipayNo) +"',");
			}
			if (model.BuyerAlipayNo != null)
			{
				strSql1.Append("BuyerAlipayNo,");
				strSql2.Append("'"+ SqlText(model.BuyerAlipayNo) +"',");
			}
			if (model.shopName != null)
			{
				strSql1.Append("shopName,");
				strSql2.Append("'"+ SqlText(model.shopName) +"',");
			}
			// Each list ends in a comma that Remove(Length-1) strips. At least one property must
			// be non-null: with none, Length is 0, Remove(-1) throws ArgumentOutOfRangeException
			// and nothing is inserted.
			strSql.Append("insert into traderates(");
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
		public bool Update(DalroLix.Model.traderates model)
		{
			// Unlike Add, every non-key column is written: a null property sets the column to SQL
			// null rather than leaving it unchanged, so callers should load the full record, for
			// example via GetModel, before changing a single field.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update traderates set ");
			if (model.tid != null)
			{
				strSql.Append("tid='"+ SqlText(model.tid) +"',");
			}
			else
			{
				strSql.Append("tid= null ,");
			}
			if (model.Oid != null)
			{
				strSql.Append("Oid='"+ SqlText(model.Oid) +"',");
			}
			else
			{
				strSql.Append("Oid= null ,");
			}
			if (model.role != null)
			{
				strSql.Append("role='"+ SqlText(model.role) +"',");
			}
			else
			{
				strSql.Append("role= null ,");
			}
			if (model.nick != null)
			{
				strSql.Append("nick='"+ SqlText(model.nick) +"',");
			}
			else
			{
				strSql.Append("nick= null ,");
			}
			if (model.result != null)
			{
				strSql.Append("result='"+ SqlText(model.result) +"',");
			}
			else
			{
				strSql.Append("result= null ,");
			}
			if (model.created != null)
			{
				// Same culture-dependent date text as in Add.
				strSql.Append("created='"+ model.created +"',");
			}
			else
			{
				strSql.Append("created= null ,");
			}
			if (model.rated_nick != null)
			{
				strSql.Append("rated_nick='"+ SqlText(model.rated_nick) +"',");
			}
			else
			{
				strSql.Append("rated_nick= null ,");
			}
			if (model.item_title != null)
			{
				strSql.Append("item_title='"+ SqlText(model.item_title) +"',");
			}
			else
			{
				strSql.Append("item_title= null ,");
			}
			if (model.item_price != null)
			{
				strSql.Append("item_price='"+ SqlText(model.item_price) +"',");
			}
			else
			{
				strSql.Append("item_price= null ,");
			}
			if (model.content != null)
			{
				strSql.Append("content='"+ SqlText(model.content) +"',");
			}
			else
			{
				strSql.Append("content= null ,");
			}
			if (model.reply != null)
			{
				strSql.Append("reply='"+ SqlText(model.reply) +"',");
			}
			else
			{
				strSql.Append("reply= null ,");
			}
			if (model.BuyerEmail != null)
			{
				strSql.Append("BuyerEmail='"+ SqlText(model.BuyerEmail) +"',");
			}
			else
			{
				strSql.Append("BuyerEmail= null ,");
			}
			if (model.BuyerMessage != null)
			{
				strSql.Append("BuyerMessage='"+ SqlText(model.BuyerMessage) +"',");
			}
			else
			{
				strSql.Append("BuyerMessage= null ,");
			}
			if (model.ReceiverName != null)
			{
				strSql.Append("ReceiverName='"+ SqlText(model.ReceiverName) +"',");
			}
			else
			{
				strSql.Append("ReceiverName= null ,");
			}
			if (model.ReceiverPhone != null)
			{
				strSql.Append("ReceiverPhone='"+ SqlText(model.ReceiverPhone) +"',");
			}
			else
			{
				strSql.Append("ReceiverPhone= null ,");
			}
			if (model.ReceiverMobile != null)
			{
				strSql.Append("ReceiverMobile='"+ SqlText(model.ReceiverMobile) +"',");
			}
			else
			{
				strSql.Append("ReceiverMobile= null ,");
			}
			if (model.SellerMemo != null)
			{
				strSql.Append("SellerMemo='"+ SqlText(model.SellerMemo) +"',");
			}
			else
			{
				strSql.Append("SellerMemo= null ,");
			}
			if (model.ReceiverState != null)
			{
				strSql.Append("ReceiverState='"+ SqlText(model.ReceiverState) +"',");
			}
			else
			{
				strSql.Append("ReceiverState= null ,");
			}
			if (model.ReceiverCity != null)
			{
				strSql.Append("ReceiverCity='"+ SqlText(model.ReceiverCity) +"',");
			}
			else
			{
				strSql.Append("ReceiverCity= null ,");
			}
			if (model.ReceiverDistrict != null)
			{
				strSql.Append("ReceiverDistrict='"+ SqlText(model.ReceiverDistrict) +"',");
			}
			else
			{
				strSql.Append("ReceiverDistrict= null ,");
			}
			if (model.ReceiverAddress != null)
			{
				strSql.Append("ReceiverAddress='"+ SqlText(model.ReceiverAddress) +"',");
			}
			else
			{
				strSql.Append("ReceiverAddress= null ,");
			}
			if (model.AlipayNo != null)
			{
				strSql.Append("AlipayNo='"+ SqlText(model.AlipayNo) +"',");
			}
			else
			{
				strSql.Append("AlipayNo= null ,");
			}
			if (model.BuyerAlipayNo != null)
			{
				strSql.Append("BuyerAlipayNo='"+ SqlText(model.BuyerAlipayNo) +"',");
			}
			else
			{
				strSql.Append("BuyerAlipayNo= null ,");
			}
			if (model.shopName != null)
			{
				strSql.Append("shopName='"+ SqlText(model.shopName) +"',");
			}
			else
			{
				strSql.Append("shopName= null ,");
			}
			// Every branch above ends its piece with a comma, so the last comma is always the
			// trailing one, even when a value itself contains commas; removing it leaves a valid
			// SET list.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// ID appears only in the WHERE clause and is never changed. A null or unmatched ID
			// affects no rows, so the method returns false.
			strSql.Append(" where ID='"+ SqlText(model.ID) +"' ");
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
		public bool Delete(string ID)
		{
			
			// Returns true when at least one row with this ID was removed and false when none
			// matched.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from traderates ");
			strSql.Append(" where ID='"+ SqlText(ID) +"' ");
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
		/// 删除全部数据
		/// </summary>
		public bool Delete()
		{
			// Removes every row of the table; returns false when the table was already empty,
			// since no rows were affected.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from traderates ");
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
		/// 按条件删除数据
		/// </summary>
		public bool DeleteWhere(string Str)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from traderates ");
			// An empty Str adds no WHERE clause, so DeleteWhere("") removes every row just like
			// Delete(). Any other text is used as the whole condition after WHERE.
			if(Str!="")
			{
				strSql.Append(" where "+Str);
			}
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
		public bool DeleteList(string IDlist )
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("delete from traderates ");
			// IdListParameters.AddText returns the text placed inside IN (...) and adds to
			// parameters the values that text refers to; the same list is passed with the command
			// so text and parameters stay in step.
			strSql.Append(" where ID in ("+IdListParameters.AddText(parameters, "ID", IDlist) + ")  ");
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
		public DalroLix.Model.traderates GetModel(string ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" ID,tid,role,nick,result,Oid,created,rated_nick,item_title,item_price,content,reply,BuyerEmail,BuyerMessage,ReceiverName,ReceiverPhone,ReceiverMobile,SellerMemo,ReceiverState,ReceiverCity,ReceiverDistrict,ReceiverAddress,AlipayNo,BuyerAlipayNo,shopName ");
			strSql.Append(" from traderates ");
			strSql.Append(" where ID='"+ SqlText(ID) +"' ");
			// The model is created up front but only returned when a row matches; with no match
			// the method returns null, so callers must check for null.
			DalroLix.Model.traderates model=new DalroLix.Model.traderates();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			// Only the first row is read; if several rows share the ID, the rest are ignored.
			if(ds.Tables[0].Rows.Count>0)
			{
				// ToString turns a database NULL (DBNull) into an empty string, so the string
				// properties loaded here are never null.
				model.ID=ds.Tables[0].Rows[0]["ID"].ToString();
				model.tid=ds.Tables[0].Rows[0]["tid"].ToString();
				model.Oid=ds.Tables[0].Rows[0]["Oid"].ToString();
				model.role=ds.Tables[0].Rows[0]["role"].ToString();
				model.nick=ds.Tables[0].Rows[0]["nick"].ToString();
				model.result=ds.Tables[0].Rows[0]["result"].ToString();
				// created is parsed only when non-empty, so a NULL column leaves the property at
				// its default; DateTime.Parse reads the text using the current culture.
				if(ds.Tables[0].Rows[0]["created"].ToString()!="")
				{
					model.created=DateTime.Parse(ds.Tables[0].Rows[0]["created"].ToString());
				}
				model.rated_nick=ds.Tables[0].Rows[0]["rated_nick"].ToString();
				model.item_title=ds.Tables[0].Rows[0]["item_title"].ToString();
				model.item_price=ds.Tables[0].Rows[0]["item_price"].ToString();
				model.content=ds.Tables[0].Rows[0]["content"].ToString();
				model.reply=ds.Tables[0].Rows[0]["reply"].ToString();
				model.BuyerEmail=ds.Tables[0].Rows[0]["BuyerEmail"].ToString();
				model.BuyerMessage=ds.Tables[0].Rows[0]["BuyerMessage"].ToString();
				model.ReceiverName=ds.Tables[0].Rows[0]["ReceiverName"].ToString();
				model.ReceiverPhone=ds.Tables[0].Rows[0]["ReceiverPhone"].ToString();
				model.ReceiverMobile=ds.Tables[0].Rows[0]["ReceiverMobile"].ToString();
				model.SellerMemo=ds.Tables[0].Rows[0]["SellerMemo"].ToString();
				model.ReceiverState=ds.Tables[0].Rows[0]["ReceiverState"].ToString();
				model.ReceiverCity=ds.Tables[0].Rows[0]["ReceiverCity"].ToString();
				model.ReceiverDistrict=ds.Tables[0].Rows[0]["ReceiverDistrict"].ToString();
				model.ReceiverAddress=ds.Tables[0].Rows[0]["ReceiverAddress"].ToString();
				model.AlipayNo=ds.Tables[0].Rows[0]["AlipayNo"].ToString();
				model.BuyerAlipayNo=ds.Tables[0].Rows[0]["BuyerAlipayNo"].ToString();
				model.shopName=ds.Tables[0].Rows[0]["shopName"].ToString();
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
			// The column order differs from GetModel's (Oid follows rated_nick here), so callers
			// reading the returned table should use column names rather than positions.
			strSql.Append("select ID,tid,role,nick,result,created,rated_nick,Oid,item_title,item_price,content,reply,BuyerEmail,BuyerMessage,ReceiverName,ReceiverPhone,ReceiverMobile,SellerMemo,ReceiverState,ReceiverCity,ReceiverDistrict,ReceiverAddress,AlipayNo,BuyerAlipayNo,shopName ");
			strSql.Append(" FROM traderates ");
			// strWhere must not be null because Trim is called on it; an empty or whitespace-only
			// string returns every row, and any other text is appended as the condition.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
