/*
 * Data access for the CrmMember table, keyed by buyer_id. Each method builds its SQL as text and
 * runs it through the static DbHelperOleDb helper, and no state is kept between calls. Add and
 * Update include only the model properties that are not null, quoting text through SqlText and
 * writing numbers bare, so a partly filled model touches only those columns. GetModel and GetList
 * select the same column list, and GetModel turns one row back into a model. The delete and update
 * methods report whether at least one row was affected.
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
	/// 数据访问类:CrmMember
	/// </summary>
	public class CrmMember
	{
		public CrmMember()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// Passes the key column and table name to the helper, which decides how the maximum is
		// computed and what an empty table yields.
		return DbHelperOleDb.GetMaxID("buyer_id", "CrmMember"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int buyer_id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CrmMember");
			// The integer id is concatenated straight into the where clause, so it needs no
			// quoting.
			strSql.Append(" where buyer_id="+buyer_id+" ");
			return DbHelperOleDb.Exists(strSql.ToString());
		}

		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		private static string SqlText(string value)
		{
			// Doubles every single quote so the value can sit inside a quoted SQL literal: it's
			// becomes it''s. Callers check for null first, because Replace called on null throws
			// NullReferenceException.
			return value.Replace("'", "''");
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.CrmMember model)
		{
			StringBuilder strSql=new StringBuilder();
			// strSql1 collects column names and strSql2 the matching values. Each non-null
			// property appends to both with a trailing comma, so column and value positions stay
			// paired.
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			if (model.buyer_id != null)
			{
				strSql1.Append("buyer_id,");
				// Numeric properties are written bare, while text goes inside single quotes.
				strSql2.Append(""+model.buyer_id+",");
			}
			if (model.item_close_count != null)
			{
				strSql1.Append("item_close_count,");
				strSql2.Append(""+model.item_close_count+",");
			}
			if (model.last_trade_time != null)
			{
				strSql1.Append("last_trade_time,");
				// The date is quoted using its default ToString, so its text follows the current
				// culture, and it does not pass through SqlText.
				strSql2.Append("'"+model.last_trade_time+"',");
			}
			if (model.ReceiverMobile != null)
			{
				strSql1.Append("ReceiverMobile,");
				strSql2.Append("'"+SqlText(model.ReceiverMobile)+"',");
			}
			if (model.Url_id != null)
			{
				strSql1.Append("Url_id,");
				strSql2.Append("'"+SqlText(model.Url_id)+"',");
			}
			if (model.relation_source != null)
			{
				strSql1.Append("relation_source,");
				strSql2.Append(""+model.relation_source+",");
			}
			if (model.avg_price != null)
			{
				strSql1.Append("avg_price,");
				strSql2.Append(""+model.avg_price+",");
			}
			if (model.city != null)
			{
				strSql1.Append("city,");
				strSql2.Append("'"+SqlText(model.city)+"',");
			}
			if (model.receiver_address != null)
			{
				strSql1.Append("receiver_address,");
				strSql2.Append("'"+SqlText(model.receiver_address)+"',");
			}
			if (model.receiver_phone != null)
			{
				strSql1.Append("receiver_phone,");
				strSql2.Append("'"+SqlText(model.receiver_phone)+"',");
			}
			if (model.receiver_name != null)
			{
				strSql1.Append("receiver_name,");
				strSql2.Append("'"+SqlText(model.receiver_name)+"',");
			}
			if (model.buyer_alipay_no != null)
			{
				strSql1.Append("buyer_alipay_no,");
				strSql2.Append("'"+SqlText(model.buyer_alipay_no)+"',");
			}
			if (model.buyer_email != null)
			{
				strSql1.Append("buyer_email,");
				strSql2.Append("'"+SqlText(model.buyer_email)+"',");
			}
			if (model.province != null)
			{
				strSql1.Append("province,");
				strSql2.Append(""+model.province+",");
			}
			if (model.provincetxt != null)
			{
				strSql1.Append("provincetxt,");
				strSql2.Append("'"+SqlText(model.provincetxt)+"',");
			}
			if (model.group_ids != null)
			{
				strSql1.Append("group_ids,");
				strSql2.Append("'"+SqlText(model.group_ids)+"',");
			}
			if (model.biz_order_id != null)
			{
				strSql1.Append("biz_order_id,");
				strSql2.Append("'"+model.biz_order_id+"',");
			}
			if (model.item_num != null)
			{
				strSql1.Append("item_num,");
				strSql2.Append(""+model.item_num+",");
			}
			if (model.close_trade_amount != null)
			{
				strSql1.Append("close_trade_amount,");
				strSql2.Append(""+model.close_trade_amount+",");
			}
			if (model.close_trade_count != null)
			{
				strSql1.Append("close_trade_count,");
				strSql2.Append(""+model.close_trade_count+",");
			}
			if (model.trade_amount != null)
			{
				strSql1.Append("trade_amount,");
				strSql2.Append(""+model.trade_amount+",");
			}
			if (model.trade_count != null)
			{
				strSql1.Append("trade_count,");
				strSql2.Append(""+model.trade_count+",");
			}
			if (model.grade != null)
			{
				strSql1.Append("grade,");
				strSql2.Append(""+model.grade+",");
			}
			if (model.status != null)
			{
				strSql1.Append("status,");
				strSql2.Append("'"+SqlText(model.status)+"',");
			}
			if (model.buyer_nick != null)
			{
				strSql1.Append("buyer_nick,");
				strSql2.Append("'"+SqlText(model.buyer_nick)+"',");
			}
			strSql.Append("insert into CrmMember(");
			// Remove(Length-1) drops the final comma, so "buyer_id,city," becomes "buyer_id,city".
			// If every property is null, both builders are empty and Remove(-1) throws
			// ArgumentOutOfRangeException before any SQL runs.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			// The row count returned by ExecuteSql is discarded, so callers cannot see how many
			// rows were inserted.
			DbHelperOleDb.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.CrmMember model)
		{
			StringBuilder strSql=new StringBuilder();
			// buyer_id never appears in the set list and only selects the row in the where clause,
			// so Update cannot change a member's key.
			strSql.Append("update CrmMember set ");
			if (model.item_close_count != null)
			{
				strSql.Append("item_close_count="+model.item_close_count+",");
			}
			if (model.last_trade_time != null)
			{
				strSql.Append("last_trade_time='"+model.last_trade_time+"',");
			}
			if (model.relation_source != null)
			{
				strSql.Append("relation_source="+model.relation_source+",");
			}
			if (model.Url_id != null)
			{
				strSql.Append("Url_id='"+SqlText(model.Url_id)+"',");
			}
			if (model.receiver_address != null)
			{
				strSql.Append("receiver_address='"+SqlText(model.receiver_address)+"',");
			}
			if (model.receiver_phone != null)
			{
				strSql.Append("receiver_phone='"+SqlText(model.receiver_phone)+"',");
			}
			if (model.receiver_name != null)
			{
				strSql.Append("receiver_name='"+SqlText(model.receiver_name)+"',");
			}
			if (model.buyer_alipay_no != null)
			{
				strSql.Append("buyer_alipay_no='"+SqlText(model.buyer_alipay_no)+"',");
			}
			if (model.buyer_email != null)
			{
				strSql.Append("buyer_email='"+SqlText(model.buyer_email)+"',");
			}
			if (model.avg_price != null)
			{
				strSql.Append("avg_price="+model.avg_price+",");
			}
			if (model.city != null)
			{
				strSql.Append("city='"+SqlText(model.city)+"',");
			}
			if (model.province != null)
			{
				strSql.Append("province="+model.province+",");
			}
			if (model.provincetxt != null)
			{
				strSql.Append("provincetxt='"+SqlText(model.provincetxt)+"',");
			}
			if (model.group_ids != null)
			{
				strSql.Append("group_ids='"+SqlText(model.group_ids)+"',");
			}
			if (model.biz_order_id != null)
			{
				strSql.Append("biz_order_id="+model.biz_order_id+",");
			}
			if (model.item_num != null)
			{
				strSql.Append("item_num="+model.item_num+",");
			}
			if (model.close_trade_amount != null)
			{
				strSql.Append("close_trade_amount="+model.close_trade_amount+",");
			}
			if (model.close_trade_count != null)
			{
				strSql.Append("close_trade_count="+model.close_trade_count+",");
			}
			if (model.trade_amount != null)
			{
				strSql.Append("trade_amount="+model.trade_amount+",");
			}
			if (model.trade_count != null)
			{
				strSql.Append("trade_count="+model.trade_count+",");
			}
			if (model.grade != null)
			{
				strSql.Append("grade="+model.grade+",");
			}
			if (model.status != null)
			{
				strSql.Append("status='"+SqlText(model.status)+"',");
			}
			if (model.buyer_nick != null)
			{
				strSql.Append("buyer_nick='"+SqlText(model.buyer_nick)+"',");
			}
			if (model.ReceiverMobile != null)
			{
				strSql.Append("ReceiverMobile='"+SqlText(model.ReceiverMobile)+"',");
			}
			// Every appended assignment ends with a comma, so the last comma is always the
			// trailing one, even when a text value contains commas. If no property is non-null,
			// the string has no comma, LastIndexOf returns -1 and Remove throws
			// ArgumentOutOfRangeException.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where buyer_id="+model.buyer_id+" ");
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
			// Returns true only if a row with this buyer_id existed. An unknown id affects zero
			// rows and gives false.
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
		public bool Delete(int buyer_id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from CrmMember ");
			strSql.Append(" where buyer_id="+buyer_id+" ");
			// Returns false when no row had this buyer_id.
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
		/// Deletes every row, since there is no where clause. On an already empty table zero rows
		/// are affected and the result is false.
		/// </summary>
		public bool Delete()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from CrmMember ");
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
		public bool DeleteList(string buyer_idlist )
		{
			StringBuilder strSql=new StringBuilder();
			// This is the only statement here that uses parameters. IdListParameters.Add gets the
			// list and the raw id string, its returned text goes inside in (...), and the same
			// list is handed to ExecuteSql.
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("delete from CrmMember ");
			strSql.Append(" where buyer_id in ("+IdListParameters.Add(parameters, "buyer_id", buyer_idlist) + ")  ");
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
		public DalroLix.Model.CrmMember GetModel(int buyer_id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" buyer_id,ReceiverMobile,receiver_address, receiver_phone ,receiver_name,buyer_alipay_no,buyer_email,Url_id,item_close_count,last_trade_time,relation_source,avg_price,city,province,provincetxt,group_ids,biz_order_id,item_num,close_trade_amount,close_trade_count,trade_amount,trade_count,grade,status,buyer_nick ");
			strSql.Append(" from CrmMember ");
			strSql.Append(" where buyer_id="+buyer_id+" ");
			// The model is created before the query but returned only when a row is found; with no
			// row the result is null.
			DalroLix.Model.CrmMember model=new DalroLix.Model.CrmMember();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			// Only the first row is read, and any further rows are ignored.
			if(ds.Tables[0].Rows.Count>0)
			{
				// DBNull gives an empty string, so each numeric or date column is parsed only when
				// non-empty and otherwise keeps its default. Non-numeric text still makes
				// long.Parse or decimal.Parse throw FormatException.
				if(ds.Tables[0].Rows[0]["buyer_id"].ToString()!="")
				{
					model.buyer_id=long.Parse(ds.Tables[0].Rows[0]["buyer_id"].ToString());
				}
				if(ds.Tables[0].Rows[0]["item_close_count"].ToString()!="")
				{
					model.item_close_count=long.Parse(ds.Tables[0].Rows[0]["item_close_count"].ToString());
				}
				if(ds.Tables[0].Rows[0]["last_trade_time"].ToString()!="")
				{
					model.last_trade_time=DateTime.Parse(ds.Tables[0].Rows[0]["last_trade_time"].ToString());
				}
				if(ds.Tables[0].Rows[0]["relation_source"].ToString()!="")
				{
					model.relation_source=long.Parse(ds.Tables[0].Rows[0]["relation_source"].ToString());
				}
				if(ds.Tables[0].Rows[0]["avg_price"].ToString()!="")
				{
					model.avg_price=decimal.Parse(ds.Tables[0].Rows[0]["avg_price"].ToString());
				}
				// Text columns are copied without the empty check, so a null column becomes an
				// empty string rather than null.
				model.city=ds.Tables[0].Rows[0]["city"].ToString();
				if(ds.Tables[0].Rows[0]["province"].ToString()!="")
				{
					model.province=long.Parse(ds.Tables[0].Rows[0]["province"].ToString());
				}
				model.Url_id=ds.Tables[0].Rows[0]["Url_id"].ToString();
				model.provincetxt=ds.Tables[0].Rows[0]["provincetxt"].ToString();
				model.group_ids=ds.Tables[0].Rows[0]["group_ids"].ToString();
				if(ds.Tables[0].Rows[0]["biz_order_id"].ToString()!="")
				{
					model.biz_order_id=long.Parse(ds.Tables[0].Rows[0]["biz_order_id"].ToString());
				}
				if(ds.Tables[0].Rows[0]["item_num"].ToString()!="")
				{
					model.item_num=long.Parse(ds.Tables[0].Rows[0]["item_num"].ToString());
				}
				if(ds.Tables[0].Rows[0]["close_trade_amount"].ToString()!="")
				{
					model.close_trade_amount=decimal.Parse(ds.Tables[0].Rows[0]["close_trade_amount"].ToString());
				}
				if(ds.Tables[0].Rows[0]["close_trade_count"].ToString()!="")
				{
					model.close_trade_count=long.Parse(ds.Tables[0].Rows[0]["close_trade_count"].ToString());
				}
				if(ds.Tables[0].Rows[0]["trade_amount"].ToString()!="")
				{
					model.trade_amount=decimal.Parse(ds.Tables[0].Rows[0]["trade_amount"].ToString());
				}
				if(ds.Tables[0].Rows[0]["trade_count"].ToString()!="")
				{
					model.trade_count=long.Parse(ds.Tables[0].Rows[0]["trade_count"].ToString());
				}
				if(ds.Tables[0].Rows[0]["grade"].ToString()!="")
				{
					model.grade=long.Parse(ds.Tables[0].Rows[0]["grade"].ToString());
				}

                model.receiver_address = ds.Tables[0].Rows[0]["receiver_address"].ToString();
                model.receiver_phone = ds.Tables[0].Rows[0]["receiver_phone"].ToString();
                model.receiver_name = ds.Tables[0].Rows[0]["receiver_name"].ToString();
                model.buyer_alipay_no = ds.Tables[0].Rows[0]["buyer_alipay_no"].ToString();
                model.buyer_email = ds.Tables[0].Rows[0]["buyer_email"].ToString();

				
				model.status=ds.Tables[0].Rows[0]["status"].ToString();
                model.ReceiverMobile = ds.Tables[0].Rows[0]["ReceiverMobile"].ToString();
				model.buyer_nick=ds.Tables[0].Rows[0]["buyer_nick"].ToString();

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
            strSql.Append("select buyer_id,ReceiverMobile,receiver_address, receiver_phone ,receiver_name,buyer_alipay_no,buyer_email,Url_id,item_close_count,last_trade_time,relation_source,avg_price,city,province,provincetxt,group_ids,biz_order_id,item_num,close_trade_amount,close_trade_count,trade_amount,trade_count,grade,status,buyer_nick ");
			strSql.Append(" FROM CrmMember ");
			// strWhere is appended as-is after where. An empty or whitespace filter returns every
			// row, and null makes Trim throw NullReferenceException.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
