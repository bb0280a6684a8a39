/*
 * Maps the TdShops table to and from the DalroLix.Model.TdShops entity through the DbHelperOleDb
 * helper, building each SQL statement as text. Add writes only the properties that are not null,
 * while Update writes every column and turns a null property into SQL null. GetModel reads one row
 * by ID back into a new entity, and GetList returns a DataSet filtered by condition text from the
 * caller. Exists, Delete and DeleteList act on IDs. No state is kept between calls, and string
 * values go through EscapeSql so an embedded single quote is doubled inside its literal.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using Telverel.Print.DBUtility;
using DalroLix.Model;
namespace DalroLix.DAL
{
	/// <summary>
	/// 数据访问类:TdShops
	/// </summary>
	public class TdShops
	{
		public TdShops()
		{}
		#region  BasicMethod

		/// <summary>
		/// 转义SQL文本中的单引号
		/// </summary>
		private static string EscapeSql(string value)
		{
			// Doubles each single quote so a value such as it's is written as 'it''s' inside a
			// quoted SQL literal; null comes back as null, though every caller here checks for
			// null first.
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// Passes the column and table names to the shared helper, which computes the value.
		return DbHelperOleDb.GetMaxID("ID", "TdShops"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TdShops");
			// ID is an int, so it is concatenated into the text without quotes, and the helper
			// turns the count(1) query into the bool.
			strSql.Append(" where ID="+ID+" ");
			return DbHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.TdShops model)
		{
			StringBuilder strSql=new StringBuilder();
			// strSql1 collects column names and strSql2 the matching values, each entry followed
			// by a comma, so the two lists stay in the same order and have the same number of
			// entries.
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// Only non-null properties are written, and a column whose property is null is left
			// out of the insert entirely. ID is never listed, so the model's ID is not used here.
			if (model.LicId != null)
			{
				strSql1.Append("LicId,");
				strSql2.Append("'"+EscapeSql(model.LicId)+"',");
			}
			if (model.Token != null)
			{
				strSql1.Append("Token,");
				strSql2.Append("'"+EscapeSql(model.Token)+"',");
			}
			if (model.NodeId != null)
			{
				strSql1.Append("NodeId,");
				strSql2.Append("'"+EscapeSql(model.NodeId)+"',");
			}
			if (model.ShopType != null)
			{
				strSql1.Append("ShopType,");
				strSql2.Append("'"+EscapeSql(model.ShopType)+"',");
			}
			if (model.ShopIdent != null)
			{
				strSql1.Append("ShopIdent,");
				strSql2.Append("'"+EscapeSql(model.ShopIdent)+"',");
			}
			if (model.ChatAccount != null)
			{
				strSql1.Append("ChatAccount,");
				strSql2.Append("'"+EscapeSql(model.ChatAccount)+"',");
			}
			if (model.ShopName != null)
			{
				strSql1.Append("ShopName,");
				strSql2.Append("'"+EscapeSql(model.ShopName)+"',");
			}
			if (model.ShopUrl != null)
			{
				strSql1.Append("ShopUrl,");
				strSql2.Append("'"+EscapeSql(model.ShopUrl)+"',");
			}
			if (model.ShopCategoryId != null)
			{
				strSql1.Append("ShopCategoryId,");
				strSql2.Append("'"+EscapeSql(model.ShopCategoryId)+"',");
			}
			if (model.ShopCategory != null)
			{
				strSql1.Append("ShopCategory,");
				strSql2.Append("'"+EscapeSql(model.ShopCategory)+"',");
			}
			if (model.SellerRank != null)
			{
				strSql1.Append("SellerRank,");
				strSql2.Append("'"+EscapeSql(model.SellerRank)+"',");
			}
			if (model.TradeNum != null)
			{
				strSql1.Append("TradeNum,");
				// TradeNum, CreditNum and GoodsNum go in unquoted as their plain number text, for
				// example 42.
				strSql2.Append(""+model.TradeNum+",");
			}
			if (model.CreditNum != null)
			{
				strSql1.Append("CreditNum,");
				strSql2.Append(""+model.CreditNum+",");
			}
			if (model.SellerRate != null)
			{
				strSql1.Append("SellerRate,");
				strSql2.Append("'"+EscapeSql(model.SellerRate)+"',");
			}
			if (model.CreateTime != null)
			{
				strSql1.Append("CreateTime,");
				// CreateTime is quoted but does not go through EscapeSql. String concatenation
				// turns the DateTime into text in the current culture's default format, and
				// GetModel reads it back with DateTime.Parse.
				strSql2.Append("'"+model.CreateTime+"',");
			}
			if (model.Area != null)
			{
				strSql1.Append("Area,");
				strSql2.Append("'"+EscapeSql(model.Area)+"',");
			}
			if (model.Favorite != null)
			{
				strSql1.Append("Favorite,");
				strSql2.Append("'"+EscapeSql(model.Favorite)+"',");
			}
			if (model.IsGlobal != null)
			{
				strSql1.Append("IsGlobal,");
				strSql2.Append("'"+EscapeSql(model.IsGlobal)+"',");
			}
			if (model.IsMall != null)
			{
				strSql1.Append("IsMall,");
				strSql2.Append("'"+EscapeSql(model.IsMall)+"',");
			}
			if (model.IsJoinCA != null)
			{
				strSql1.Append("IsJoinCA,");
				strSql2.Append("'"+EscapeSql(model.IsJoinCA)+"',");
			}
			if (model.GoodsNum != null)
			{
				strSql1.Append("GoodsNum,");
				strSql2.Append(""+model.GoodsNum+",");
			}
			if (model.Email != null)
			{
				strSql1.Append("Email,");
				strSql2.Append("'"+EscapeSql(model.Email)+"',");
			}
			strSql.Append("insert into TdShops(");
			// Remove(Length-1) drops the trailing comma, so "ShopName," becomes "ShopName". If
			// every property is null, Length is 0, Remove(-1) throws ArgumentOutOfRangeException,
			// and no SQL runs.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			// Any value the helper returns is ignored.
			DbHelperOleDb.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.TdShops model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TdShops set ");
			// Unlike Add, every column is always set, and a null property writes SQL null.
			// Updating from a model with only some properties filled therefore clears all the
			// others.
			if (model.LicId != null)
			{
				strSql.Append("LicId='"+EscapeSql(model.LicId)+"',");
			}
			else
			{
				strSql.Append("LicId= null ,");
			}
			if (model.Token != null)
			{
				strSql.Append("Token='"+EscapeSql(model.Token)+"',");
			}
			else
			{
				strSql.Append("Token= null ,");
			}
			if (model.NodeId != null)
			{
				strSql.Append("NodeId='"+EscapeSql(model.NodeId)+"',");
			}
			else
			{
				strSql.Append("NodeId= null ,");
			}
			if (model.ShopType != null)
			{
				strSql.Append("ShopType='"+EscapeSql(model.ShopType)+"',");
			}
			else
			{
				strSql.Append("ShopType= null ,");
			}
			if (model.ShopIdent != null)
			{
				strSql.Append("ShopIdent='"+EscapeSql(model.ShopIdent)+"',");
			}
			else
			{
				strSql.Append("ShopIdent= null ,");
			}
			if (model.ChatAccount != null)
			{
				strSql.Append("ChatAccount='"+EscapeSql(model.ChatAccount)+"',");
			}
			else
			{
				strSql.Append("ChatAccount= null ,");
			}
			if (model.ShopName != null)
			{
				strSql.Append("ShopName='"+EscapeSql(model.ShopName)+"',");
			}
			else
			{
				strSql.Append("ShopName= null ,");
			}
			if (model.ShopUrl != null)
			{
				strSql.Append("ShopUrl='"+EscapeSql(model.ShopUrl)+"',");
			}
			else
			{
				strSql.Append("ShopUrl= null ,");
			}
			if (model.ShopCategoryId != null)
			{
				strSql.Append("ShopCategoryId='"+EscapeSql(model.ShopCategoryId)+"',");
			}
			else
			{
				strSql.Append("ShopCategoryId= null ,");
			}
			if (model.ShopCategory != null)
			{
				strSql.Append("ShopCategory='"+EscapeSql(model.ShopCategory)+"',");
			}
			else
			{
				strSql.Append("ShopCategory= null ,");
			}
			if (model.SellerRank != null)
			{
				strSql.Append("SellerRank='"+EscapeSql(model.SellerRank)+"',");
			}
			else
			{
				strSql.Append("SellerRank= null ,");
			}
			if (model.TradeNum != null)
			{
				strSql.Append("TradeNum="+model.TradeNum+",");
			}
			else
			{
				strSql.Append("TradeNum= null ,");
			}
			if (model.CreditNum != null)
			{
				strSql.Append("CreditNum="+model.CreditNum+",");
			}
			else
			{
				strSql.Append("CreditNum= null ,");
			}
			if (model.SellerRate != null)
			{
				strSql.Append("SellerRate='"+EscapeSql(model.SellerRate)+"',");
			}
			else
			{
				strSql.Append("SellerRate= null ,");
			}
			if (model.CreateTime != null)
			{
				// As in Add, the date is quoted in its culture-dependent text form and is not
				// escaped.
				strSql.Append("CreateTime='"+model.CreateTime+"',");
			}
			else
			{
				strSql.Append("CreateTime= null ,");
			}
			if (model.Area != null)
			{
				strSql.Append("Area='"+EscapeSql(model.Area)+"',");
			}
			else
			{
				strSql.Append("Area= null ,");
			}
			if (model.Favorite != null)
			{
				strSql.Append("Favorite='"+EscapeSql(model.Favorite)+"',");
			}
			else
			{
				strSql.Append("Favorite= null ,");
			}
			if (model.IsGlobal != null)
			{
				strSql.Append("IsGlobal='"+EscapeSql(model.IsGlobal)+"',");
			}
			else
			{
				strSql.Append("IsGlobal= null ,");
			}
			if (model.IsMall != null)
			{
				strSql.Append("IsMall='"+EscapeSql(model.IsMall)+"',");
			}
			else
			{
				strSql.Append("IsMall= null ,");
			}
			if (model.IsJoinCA != null)
			{
				strSql.Append("IsJoinCA='"+EscapeSql(model.IsJoinCA)+"',");
			}
			else
			{
				strSql.Append("IsJoinCA= null ,");
			}
			if (model.GoodsNum != null)
			{
				strSql.Append("GoodsNum="+model.GoodsNum+",");
			}
			else
			{
				strSql.Append("GoodsNum= null ,");
			}
			if (model.Email != null)
			{
				strSql.Append("Email='"+EscapeSql(model.Email)+"',");
			}
			else
			{
				strSql.Append("Email= null ,");
			}
			// Every SET entry ends in a comma and the where clause is not yet appended, so the
			// last comma is always the trailing one, even when a value contains commas. For
			// example, "...Email= null ," becomes "...Email= null ".
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// model.ID selects the row. If no row has that ID, nothing changes and Update returns
			// false.
			strSql.Append(" where ID="+ model.ID+"");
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
		public bool Delete(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from TdShops ");
			strSql.Append(" where ID="+ID+"" );
			// True only when a row with this ID was removed; a missing ID gives false rather than
			// an exception.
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
			strSql.Append("delete from TdShops ");
			// IDlist does not go into the SQL as raw text. IdListParameters.Add receives the
			// parameter list and the string, its returned text goes inside in (...), and the same
			// list is sent with the statement.
			strSql.Append(" where ID in ("+IdListParameters.Add(parameters, "ID", IDlist) + ")  ");
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
			// True if at least one listed ID was deleted, even when the others did not exist.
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
		public DalroLix.Model.TdShops GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" ID,LicId,Token,NodeId,ShopType,ShopIdent,ChatAccount,ShopName,ShopUrl,ShopCategoryId,ShopCategory,SellerRank,TradeNum,CreditNum,SellerRate,CreateTime,Area,Favorite,IsGlobal,IsMall,IsJoinCA,GoodsNum,Email ");
			strSql.Append(" from TdShops ");
			strSql.Append(" where ID="+ID+"" );
			DalroLix.Model.TdShops model=new DalroLix.Model.TdShops();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			// An ID with no row gives an empty table, and the method returns null rather than a
			// blank entity.
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				// String columns are read with ToString, so a database null (DBNull) becomes an
				// empty string, not null. Saving such a model through Update then writes ''
				// instead of null.
				model.LicId=ds.Tables[0].Rows[0]["LicId"].ToString();
				model.Token=ds.Tables[0].Rows[0]["Token"].ToString();
				model.NodeId=ds.Tables[0].Rows[0]["NodeId"].ToString();
				model.ShopType=ds.Tables[0].Rows[0]["ShopType"].ToString();
				model.ShopIdent=ds.Tables[0].Rows[0]["ShopIdent"].ToString();
				model.ChatAccount=ds.Tables[0].Rows[0]["ChatAccount"].ToString();
				model.ShopName=ds.Tables[0].Rows[0]["ShopName"].ToString();
				model.ShopUrl=ds.Tables[0].Rows[0]["ShopUrl"].ToString();
				model.ShopCategoryId=ds.Tables[0].Rows[0]["ShopCategoryId"].ToString();
				model.ShopCategory=ds.Tables[0].Rows[0]["ShopCategory"].ToString();
				model.SellerRank=ds.Tables[0].Rows[0]["SellerRank"].ToString();
				// Number and date columns are parsed only when their text is non-empty, so a
				// database null leaves the property at its default.
				if(ds.Tables[0].Rows[0]["TradeNum"].ToString()!="")
				{
					model.TradeNum=int.Parse(ds.Tables[0].Rows[0]["TradeNum"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CreditNum"].ToString()!="")
				{
					model.CreditNum=int.Parse(ds.Tables[0].Rows[0]["CreditNum"].ToString());
				}
				model.SellerRate=ds.Tables[0].Rows[0]["SellerRate"].ToString();
				if(ds.Tables[0].Rows[0]["CreateTime"].ToString()!="")
				{
					// DateTime.Parse uses the current culture, so it matches how Add and Update
					// format the date only when both run under the same culture.
					model.CreateTime=DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
				}
				model.Area=ds.Tables[0].Rows[0]["Area"].ToString();
				model.Favorite=ds.Tables[0].Rows[0]["Favorite"].ToString();
				model.IsGlobal=ds.Tables[0].Rows[0]["IsGlobal"].ToString();
				model.IsMall=ds.Tables[0].Rows[0]["IsMall"].ToString();
				model.IsJoinCA=ds.Tables[0].Rows[0]["IsJoinCA"].ToString();
				if(ds.Tables[0].Rows[0]["GoodsNum"].ToString()!="")
				{
					model.GoodsNum=int.Parse(ds.Tables[0].Rows[0]["GoodsNum"].ToString());
				}
				model.Email=ds.Tables[0].Rows[0]["Email"].ToString();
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
			strSql.Append("select ID,LicId,Token,NodeId,ShopType,ShopIdent,ChatAccount,ShopName,ShopUrl,ShopCategoryId,ShopCategory,SellerRank,TradeNum,CreditNum,SellerRate,CreateTime,Area,Favorite,IsGlobal,IsMall,IsJoinCA,GoodsNum,Email ");
			strSql.Append(" FROM TdShops ");
			// strWhere is condition text without the where keyword. An empty or all-space string
			// returns every row, and null throws NullReferenceException at Trim.
			if(strWhere.Trim()!="")
			{
				// The condition is appended exactly as given, so it must already be valid SQL,
				// with any quotes escaped by the caller.
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
