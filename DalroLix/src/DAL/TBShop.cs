/*
 * Reads and writes rows of the TBShop table, 22 descriptive columns plus the key ID, through
 * DbHelperOleDb and the DalroLix.Model.TBShop model. Add inserts only the properties that are set,
 * while Update writes all 22 columns on every call, sending SQL null for any that are null.
 * GetModel and GetList select the same 23 columns in the same order. All statements use
 * OleDbParameter values, which OleDb binds by position, so each parameter list is added in the
 * order its placeholders appear in the SQL.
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
	/// 数据访问类:TBShop
	/// </summary>
	public class TBShop
	{
		public TBShop()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			return DbHelperOleDb.GetMaxID("ID", "TBShop");
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TBShop");
			strSql.Append(" where ID=@ID ");
			// Counts rows whose ID matches; DbHelperOleDb.Exists turns that count into the bool.
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", ID)};
			return DbHelperOleDb.Exists(strSql.ToString(), parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.TBShop model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			// Each set property adds its column to strSql1 and its placeholder to strSql2 in the
			// same step as its parameter, so the column list, the values list and the parameter
			// order stay aligned.
			if (model.LicId != null)
			{
				strSql1.Append("LicId,");
				strSql2.Append("@LicId,");
				parameters.Add(new OleDbParameter("@LicId", model.LicId));
			}
			// The token value travels only as a parameter, never as part of the SQL text.
			if (model.Token != null)
			{
				strSql1.Append("Token,");
				strSql2.Append("@Token,");
				parameters.Add(new OleDbParameter("@Token", model.Token));
			}
			if (model.AccountId != null)
			{
				strSql1.Append("AccountId,");
				strSql2.Append("@AccountId,");
				parameters.Add(new OleDbParameter("@AccountId", model.AccountId));
			}
			if (model.WangWangId != null)
			{
				strSql1.Append("WangWangId,");
				strSql2.Append("@WangWangId,");
				parameters.Add(new OleDbParameter("@WangWangId", model.WangWangId));
			}
			if (model.ShopId != null)
			{
				strSql1.Append("ShopId,");
				strSql2.Append("@ShopId,");
				parameters.Add(new OleDbParameter("@ShopId", model.ShopId));
			}
			if (model.ShopName != null)
			{
				strSql1.Append("ShopName,");
				strSql2.Append("@ShopName,");
				parameters.Add(new OleDbParameter("@ShopName", model.ShopName));
			}
			if (model.ShopUrl != null)
			{
				strSql1.Append("ShopUrl,");
				strSql2.Append("@ShopUrl,");
				parameters.Add(new OleDbParameter("@ShopUrl", model.ShopUrl));
			}
			if (model.ShopCategoryId != null)
			{
				strSql1.Append("ShopCategoryId,");
				strSql2.Append("@ShopCategoryId,");
				parameters.Add(new OleDbParameter("@ShopCategoryId", model.ShopCategoryId));
			}
			if (model.ShopCategory != null)
			{
				strSql1.Append("ShopCategory,");
				strSql2.Append("@ShopCategory,");
				parameters.Add(new OleDbParameter("@ShopCategory", model.ShopCategory));
			}
			if (model.SellerRank != null)
			{
				strSql1.Append("SellerRank,");
				strSql2.Append("@SellerRank,");
				parameters.Add(new OleDbParameter("@SellerRank", model.SellerRank));
			}
			if (model.SellerCredit != null)
			{
				strSql1.Append("SellerCredit,");
				strSql2.Append("@SellerCredit,");
				parameters.Add(new OleDbParameter("@SellerCredit", model.SellerCredit));
			}
			if (model.SellerRate != null)
			{
				strSql1.Append("SellerRate,");
				strSql2.Append("@SellerRate,");
				parameters.Add(new OleDbParameter("@SellerRate", model.SellerRate));
			}
			// CreateTime is inserted only when set; otherwise the column is left out and the
			// database decides its value.
			if (model.CreateTime != null)
			{
				strSql1.Append("CreateTime,");
				strSql2.Append("@CreateTime,");
				parameters.Add(new OleDbParameter("@CreateTime", model.CreateTime));
			}
			if (model.Area != null)
			{
				strSql1.Append("Area,");
				strSql2.Append("@Area,");
				parameters.Add(new OleDbParameter("@Area", model.Area));
			}
			// Favorite, IsGlobal, IsMall and IsJoinCA follow the same rule: a null value leaves
			// the column out of the insert.
			if (model.Favorite != null)
			{
				strSql1.Append("Favorite,");
				strSql2.Append("@Favorite,");
				parameters.Add(new OleDbParameter("@Favorite", model.Favorite));
			}
			if (model.IsGlobal != null)
			{
				strSql1.Append("IsGlobal,");
				strSql2.Append("@IsGlobal,");
				parameters.Add(new OleDbParameter("@IsGlobal", model.IsGlobal));
			}
			if (model.IsMall != null)
			{
				strSql1.Append("IsMall,");
				strSql2.Append("@IsMall,");
				parameters.Add(new OleDbParameter("@IsMall", model.IsMall));
			}
			if (model.IsJoinCA != null)
			{
				strSql1.Append("IsJoinCA,");
				strSql2.Append("@IsJoinCA,");
				parameters.Add(new OleDbParameter("@IsJoinCA", model.IsJoinCA));
			}
			if (model.SoldOrdersNum != null)
			{
				strSql1.Append("SoldOrdersNum,");
				strSql2.Append("@SoldOrdersNum,");
				parameters.Add(new OleDbParameter("@SoldOrdersNum", model.SoldOrdersNum));
			}
			if (model.GoodsNum != null)
			{
				strSql1.Append("GoodsNum,");
				strSql2.Append("@GoodsNum,");
				parameters.Add(new OleDbParameter("@GoodsNum", model.GoodsNum));
			}
			if (model.LoginEmail != null)
			{
				strSql1.Append("LoginEmail,");
				strSql2.Append("@LoginEmail,");
				parameters.Add(new OleDbParameter("@LoginEmail", model.LoginEmail));
			}
			// NodeId is the last optional column, so when it is set, its trailing comma is the one
			// removed below.
			if (model.NodeId != null)
			{
				strSql1.Append("NodeId,");
				strSql2.Append("@NodeId,");
				parameters.Add(new OleDbParameter("@NodeId", model.NodeId));
			}
			// With only ShopId and ShopName set, the result is insert into TBShop(ShopId,ShopName)
			// values (@ShopId,@ShopName). ID is never inserted.
			strSql.Append("insert into TBShop(");
			// If all 22 properties are null, strSql1.Length-1 is -1 and Remove throws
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
		public bool Update(DalroLix.Model.TBShop model)
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("update TBShop set ");
			// Every column is assigned on every update, so properties the caller did not load or
			// change are written too: a null becomes SQL null and an empty string stays empty.
			if (model.LicId != null)
			{
				strSql.Append("LicId=@LicId,");
				parameters.Add(new OleDbParameter("@LicId", model.LicId));
			}
			else
			{
				// A SQL null literal is written here instead of a parameter, so no parameter with
				// a null value is ever sent.
				strSql.Append("LicId= null ,");
			}
			if (model.Token != null)
			{
				strSql.Append("Token=@Token,");
				parameters.Add(new OleDbParameter("@Token", model.Token));
			}
			else
			{
				strSql.Append("Token= null ,");
			}
			if (model.AccountId != null)
			{
				strSql.Append("AccountId=@AccountId,");
				parameters.Add(new OleDbParameter("@AccountId", model.AccountId));
			}
			else
			{
				strSql.Append("AccountId= null ,");
			}
			if (model.WangWangId != null)
			{
				strSql.Append("WangWangId=@WangWangId,");
				parameters.Add(new OleDbParameter("@WangWangId", model.WangWangId));
			}
			else
			{
				strSql.Append("WangWangId= null ,");
			}
			if (model.ShopId != null)
			{
				strSql.Append("ShopId=@ShopId,");
				parameters.Add(new OleDbParameter("@ShopId", model.ShopId));
			}
			else
			{
				strSql.Append("ShopId= null ,");
			}
			if (model.ShopName != null)
			{
				strSql.Append("ShopName=@ShopName,");
				parameters.Add(new OleDbParameter("@ShopName", model.ShopName));
			}
			else
			{
				strSql.Append("ShopName= null ,");
			}
			if (model.ShopUrl != null)
			{
				strSql.Append("ShopUrl=@ShopUrl,");
				parameters.Add(new OleDbParameter("@ShopUrl", model.ShopUrl));
			}
			else
			{
				strSql.Append("ShopUrl= null ,");
			}
			if (model.ShopCategoryId != null)
			{
				strSql.Append("ShopCategoryId=@ShopCategoryId,");
				parameters.Add(new OleDbParameter("@ShopCategoryId", model.ShopCategoryId));
			}
			else
			{
				strSql.Append("ShopCategoryId= null ,");
			}
			if (model.ShopCategory != null)
			{
				strSql.Append("ShopCategory=@ShopCategory,");
				parameters.Add(new OleDbParameter("@ShopCategory", model.ShopCategory));
			}
			else
			{
				strSql.Append("ShopCategory= null ,");
			}
			if (model.SellerRank != null)
			{
				strSql.Append("SellerRank=@SellerRank,");
				parameters.Add(new OleDbParameter("@SellerRank", model.SellerRank));
			}
			else
			{
				strSql.Append("SellerRank= null ,");
			}
			if (model.SellerCredit != null)
			{
				strSql.Append("SellerCredit=@SellerCredit,");
				parameters.Add(new OleDbParameter("@SellerCredit", model.SellerCredit));
			}
			else
			{
				strSql.Append("SellerCredit= null ,");
			}
			if (model.SellerRate != null)
			{
				strSql.Append("SellerRate=@SellerRate,");
				parameters.Add(new OleDbParameter("@SellerRate", model.SellerRate));
			}
			else
			{
				strSql.Append("SellerRate= null ,");
			}
			// When set, CreateTime is passed as a parameter value, so it is not formatted as text
			// on the way to the database.
			if (model.CreateTime != null)
			{
				strSql.Append("CreateTime=@CreateTime,");
				parameters.Add(new OleDbParameter("@CreateTime", model.CreateTime));
			}
			else
			{
				strSql.Append("CreateTime= null ,");
			}
			if (model.Area != null)
			{
				strSql.Append("Area=@Area,");
				parameters.Add(new OleDbParameter("@Area", model.Area));
			}
			else
			{
				strSql.Append("Area= null ,");
			}
			if (model.Favorite != null)
			{
				strSql.Append("Favorite=@Favorite,");
				parameters.Add(new OleDbParameter("@Favorite", model.Favorite));
			}
			else
			{
				strSql.Append("Favorite= null ,");
			}
			if (model.IsGlobal != null)
			{
				strSql.Append("IsGlobal=@IsGlobal,");
				parameters.Add(new OleDbParameter("@IsGlobal", model.IsGlobal));
			}
			else
			{
				strSql.Append("IsGlobal= null ,");
			}
			if (model.IsMall != null)
			{
				strSql.Append("IsMall=@IsMall,");
				parameters.Add(new OleDbParameter("@IsMall", model.IsMall));
			}
			else
			{
				strSql.Append("IsMall= null ,");
			}
			if (model.IsJoinCA != null)
			{
				strSql.Append("IsJoinCA=@IsJoinCA,");
				parameters.Add(new OleDbParameter("@IsJoinCA", model.IsJoinCA));
			}
			else
			{
				strSql.Append("IsJoinCA= null ,");
			}
			if (model.SoldOrdersNum != null)
			{
				strSql.Append("SoldOrdersNum=@SoldOrdersNum,");
				parameters.Add(new OleDbParameter("@SoldOrdersNum", model.SoldOrdersNum));
			}
			else
			{
				strSql.Append("SoldOrdersNum= null ,");
			}
			if (model.GoodsNum != null)
			{
				strSql.Append("GoodsNum=@GoodsNum,");
				parameters.Add(new OleDbParameter("@GoodsNum", model.GoodsNum));
			}
			else
			{
				strSql.Append("GoodsNum= null ,");
			}
			if (model.LoginEmail != null)
			{
				strSql.Append("LoginEmail=@LoginEmail,");
				parameters.Add(new OleDbParameter("@LoginEmail", model.LoginEmail));
			}
			else
			{
				strSql.Append("LoginEmail= null ,");
			}
			if (model.NodeId != null)
			{
				strSql.Append("NodeId=@NodeId,");
				parameters.Add(new OleDbParameter("@NodeId", model.NodeId));
			}
			else
			{
				strSql.Append("NodeId= null ,");
			}
			// Each of the 22 branches appends a comma, so the last one always follows the NodeId
			// assignment; "NodeId=@NodeId," becomes "NodeId=@NodeId" before the where clause.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where ID=@ID ");
			// @ID is added after the up to 22 column parameters because its placeholder is last in
			// the text.
			parameters.Add(new OleDbParameter("@ID", model.ID));
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
			// True only when a row with this ID was updated; an unknown ID gives false.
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
			strSql.Append("delete from TBShop ");
			strSql.Append(" where ID=@ID " );
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", ID)};
			// Returns false when no shop has this ID.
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
		public bool DeleteList(string IDlist )
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("delete from TBShop ");
			// "7, 8, 9" becomes "where ID in (@ID0,@ID1,@ID2)" with values 7, 8 and 9. A blank or
			// non-integer entry throws FormatException, and nothing is deleted.
			strSql.Append(" where ID in ("+IdListParameters.Add(parameters, "ID", IDlist) + ")  ");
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
		public DalroLix.Model.TBShop GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			// The column order matches GetList below; this query adds only the ID filter.
			strSql.Append(" ID,LicId,Token,AccountId,WangWangId,ShopId,ShopName,ShopUrl,ShopCategoryId,ShopCategory,SellerRank,SellerCredit,SellerRate,CreateTime,Area,Favorite,IsGlobal,IsMall,IsJoinCA,SoldOrdersNum,GoodsNum,LoginEmail,NodeId ");
			strSql.Append(" from TBShop ");
			strSql.Append(" where ID=@ID " );
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", ID)};
			DalroLix.Model.TBShop model=new DalroLix.Model.TBShop();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString(), parameters);
			// Only the first row is used, and no row at all gives null.
			if(ds.Tables[0].Rows.Count>0)
			{
				// ID is parsed as decimal only when non-empty, because a null column converts to
				// an empty string.
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=decimal.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				// All string-typed properties take the column's ToString() text, so a database
				// null becomes an empty string, and a model read here and passed to Update writes
				// empty strings, not nulls.
				model.LicId=ds.Tables[0].Rows[0]["LicId"].ToString();
				model.Token=ds.Tables[0].Rows[0]["Token"].ToString();
				model.AccountId=ds.Tables[0].Rows[0]["AccountId"].ToString();
				model.WangWangId=ds.Tables[0].Rows[0]["WangWangId"].ToString();
				model.ShopId=ds.Tables[0].Rows[0]["ShopId"].ToString();
				model.ShopName=ds.Tables[0].Rows[0]["ShopName"].ToString();
				model.ShopUrl=ds.Tables[0].Rows[0]["ShopUrl"].ToString();
				// ShopCategoryId, SellerRank, SellerCredit and SellerRate are stored on the model
				// as text, whatever their column types.
				model.ShopCategoryId=ds.Tables[0].Rows[0]["ShopCategoryId"].ToString();
				model.ShopCategory=ds.Tables[0].Rows[0]["ShopCategory"].ToString();
				model.SellerRank=ds.Tables[0].Rows[0]["SellerRank"].ToString();
				model.SellerCredit=ds.Tables[0].Rows[0]["SellerCredit"].ToString();
				model.SellerRate=ds.Tables[0].Rows[0]["SellerRate"].ToString();
				// CreateTime round-trips through current-culture text. For a DateTime column the
				// default format has no fractions of a second, so any fractions are lost.
				if(ds.Tables[0].Rows[0]["CreateTime"].ToString()!="")
				{
					model.CreateTime=DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
				}
				model.Area=ds.Tables[0].Rows[0]["Area"].ToString();
				model.Favorite=ds.Tables[0].Rows[0]["Favorite"].ToString();
				// IsGlobal, IsMall and IsJoinCA are copied as their ToString() text, so the model
				// holds whatever form the provider gives for these columns.
				model.IsGlobal=ds.Tables[0].Rows[0]["IsGlobal"].ToString();
				model.IsMall=ds.Tables[0].Rows[0]["IsMall"].ToString();
				model.IsJoinCA=ds.Tables[0].Rows[0]["IsJoinCA"].ToString();
				// SoldOrdersNum and GoodsNum are copied as text, not parsed, so an empty string
				// stands for a database null.
				model.SoldOrdersNum=ds.Tables[0].Rows[0]["SoldOrdersNum"].ToString();
				model.GoodsNum=ds.Tables[0].Rows[0]["GoodsNum"].ToString();
				model.LoginEmail=ds.Tables[0].Rows[0]["LoginEmail"].ToString();
				model.NodeId=ds.Tables[0].Rows[0]["NodeId"].ToString();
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
			strSql.Append("select ID,LicId,Token,AccountId,WangWangId,ShopId,ShopName,ShopUrl,ShopCategoryId,ShopCategory,SellerRank,SellerCredit,SellerRate,CreateTime,Area,Favorite,IsGlobal,IsMall,IsJoinCA,SoldOrdersNum,GoodsNum,LoginEmail,NodeId ");
			strSql.Append(" FROM TBShop ");
			// strWhere must not be null, since Trim is called on it. Blank text lists every shop,
			// and other text is appended unchanged after where, so it must be valid SQL for these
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
