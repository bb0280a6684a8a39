/*
 * Reads and writes rows of the DeliveryBillSetting table through DbHelperOleDb, building each SQL
 * statement as text, one statement per public method. Every model field is written as a quoted
 * literal after SqlText doubles its quotes, and integer keys and ID lists go into the text as
 * numbers. Add and Update map the same fourteen text columns in the same order, and GetModel and
 * GetList read them back together with ID. The class keeps no state, so its methods can be called
 * in any order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Telverel.Print.DBUtility;//Please add references
namespace DalroLix.DAL
{
	/// <summary>
	/// 数据访问类:DeliveryBillSetting
	/// </summary>
	public class DeliveryBillSetting
	{
		public DeliveryBillSetting()
		{}
		#region  BasicMethod

		/// <summary>
		/// Doubles every single quote so the value stays inside the surrounding quoted SQL literal;
		/// for example O'Neil becomes O''Neil. Replace on a null string throws, so each caller
		/// tests the field for null before calling this.
		/// </summary>
		private static string SqlText(string value)
		{
			return value.Replace("'", "''");
		}

		/// <summary>
		/// Rebuilds a comma-separated ID list from parsed integers, so only whole numbers reach the
		/// IN clause; for example " 3, 7 ,12" becomes "3,7,12". An empty or non-numeric piece, such
		/// as the one after a trailing comma, makes int.Parse throw FormatException. A number
		/// beyond int range throws OverflowException, so the delete never runs in those cases.
		/// </summary>
		private static string IdList(string idlist)
		{
			string[] parts = idlist.Split(',');
			for (int i = 0; i < parts.Length; i++)
			{
				parts[i] = int.Parse(parts[i].Trim()).ToString();
			}
			return string.Join(",", parts);
		}

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		return DbHelperOleDb.GetMaxID("ID", "DeliveryBillSetting"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from DeliveryBillSetting");
			// ID is an int, so concatenation adds only its digits and sign; how the count result
			// becomes a bool is decided by DbHelperOleDb.Exists.
			strSql.Append(" where ID="+ID+" ");
			return DbHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.DeliveryBillSetting model)
		{
			// strSql1 collects column names and strSql2 the matching values, each followed by a
			// comma, so the two lists stay aligned position by position; a null field is left out
			// of both, so the insert does not name that column at all.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			if (model.PrintMode != null)
			{
				strSql1.Append("PrintMode,");
				strSql2.Append("'"+SqlText(model.PrintMode)+"',");
			}
			if (model.PrintPageNo != null)
			{
				strSql1.Append("PrintPageNo,");
				strSql2.Append("'"+SqlText(model.PrintPageNo)+"',");
			}
			if (model.PrintBarcode != null)
			{
				strSql1.Append("PrintBarcode,");
				strSql2.Append("'"+SqlText(model.PrintBarcode)+"',");
			}
			if (model.DecimalPosition != null)
			{
				strSql1.Append("DecimalPosition,");
				strSql2.Append("'"+SqlText(model.DecimalPosition)+"',");
			}
			if (model.MarginLeft != null)
			{
				strSql1.Append("MarginLeft,");
				strSql2.Append("'"+SqlText(model.MarginLeft)+"',");
			}
			if (model.MarginTop != null)
			{
				strSql1.Append("MarginTop,");
				strSql2.Append("'"+SqlText(model.MarginTop)+"',");
			}
			if (model.PaperType != null)
			{
				strSql1.Append("PaperType,");
				strSql2.Append("'"+SqlText(model.PaperType)+"',");
			}
			if (model.PrintStub != null)
			{
				strSql1.Append("PrintStub,");
				strSql2.Append("'"+SqlText(model.PrintStub)+"',");
			}
			if (model.PageWidth != null)
			{
				strSql1.Append("PageWidth,");
				strSql2.Append("'"+SqlText(model.PageWidth)+"',");
			}
			if (model.PageHeight != null)
			{
				strSql1.Append("PageHeight,");
				strSql2.Append("'"+SqlText(model.PageHeight)+"',");
			}
			if (model.BillCountPerPage != null)
			{
				strSql1.Append("BillCountPerPage,");
				strSql2.Append("'"+SqlText(model.BillCountPerPage)+"',");
			}
			if (model.Orientation != null)
			{
				strSql1.Append("Orientation,");
				strSql2.Append("'"+SqlText(model.Orientation)+"',");
			}
			if (model.ShopType != null)
			{
				strSql1.Append("ShopType,");
				strSql2.Append("'"+SqlText(model.ShopType)+"',");
			}
			if (model.ShopIdent != null)
			{
				strSql1.Append("ShopIdent,");
				strSql2.Append("'"+SqlText(model.ShopIdent)+"',");
			}
			// The trailing comma of each list is cut with Remove(Length - 1); if every field is
			// null both builders are empty, Length - 1 is -1 and Remove throws
			// ArgumentOutOfRangeException before any SQL runs.
			strSql.Append("insert into DeliveryBillSetting(");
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
		public bool Update(DalroLix.Model.DeliveryBillSetting model)
		{
			StringBuilder strSql=new StringBuilder();
			// Unlike Add, every column is written here: a null field sets the column to SQL null
			// instead of leaving it unchanged, so the caller must pass a fully filled model.
			strSql.Append("update DeliveryBillSetting set ");
			if (model.PrintMode != null)
			{
				strSql.Append("PrintMode='"+SqlText(model.PrintMode)+"',");
			}
			else
			{
				strSql.Append("PrintMode= null ,");
			}
			if (model.PrintPageNo != null)
			{
				strSql.Append("PrintPageNo='"+SqlText(model.PrintPageNo)+"',");
			}
			else
			{
				strSql.Append("PrintPageNo= null ,");
			}
			if (model.PrintBarcode != null)
			{
				strSql.Append("PrintBarcode='"+SqlText(model.PrintBarcode)+"',");
			}
			else
			{
				strSql.Append("PrintBarcode= null ,");
			}
			if (model.DecimalPosition != null)
			{
				strSql.Append("DecimalPosition='"+SqlText(model.DecimalPosition)+"',");
			}
			else
			{
				strSql.Append("DecimalPosition= null ,");
			}
			if (model.MarginLeft != null)
			{
				strSql.Append("MarginLeft='"+SqlText(model.MarginLeft)+"',");
			}
			else
			{
				strSql.Append("MarginLeft= null ,");
			}
			if (model.MarginTop != null)
			{
				strSql.Append("MarginTop='"+SqlText(model.MarginTop)+"',");
			}
			else
			{
				strSql.Append("MarginTop= null ,");
			}
			if (model.PaperType != null)
			{
				strSql.Append("PaperType='"+SqlText(model.PaperType)+"',");
			}
			else
			{
				strSql.Append("PaperType= null ,");
			}
			if (model.PrintStub != null)
			{
				strSql.Append("PrintStub='"+SqlText(model.PrintStub)+"',");
			}
			else
			{
				strSql.Append("PrintStub= null ,");
			}
			if (model.PageWidth != null)
			{
				strSql.Append("PageWidth='"+SqlText(model.PageWidth)+"',");
			}
			else
			{
				strSql.Append("PageWidth= null ,");
			}
			if (model.PageHeight != null)
			{
				strSql.Append("PageHeight='"+SqlText(model.PageHeight)+"',");
			}
			else
			{
				strSql.Append("PageHeight= null ,");
			}
			if (model.BillCountPerPage != null)
			{
				strSql.Append("BillCountPerPage='"+SqlText(model.BillCountPerPage)+"',");
			}
			else
			{
				strSql.Append("BillCountPerPage= null ,");
			}
			if (model.Orientation != null)
			{
				strSql.Append("Orientation='"+SqlText(model.Orientation)+"',");
			}
			else
			{
				strSql.Append("Orientation= null ,");
			}
			if (model.ShopType != null)
			{
				strSql.Append("ShopType='"+SqlText(model.ShopType)+"',");
			}
			else
			{
				strSql.Append("ShopType= null ,");
			}
			if (model.ShopIdent != null)
			{
				strSql.Append("ShopIdent='"+SqlText(model.ShopIdent)+"',");
			}
			else
			{
				strSql.Append("ShopIdent= null ,");
			}
			// Each SET clause ends with a comma and nothing follows the last one, so LastIndexOf
			// finds exactly that trailing comma; removing it makes the list ready for the WHERE
			// clause.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where ID="+ model.ID+"");			
			// True when at least one row has model.ID; an ID that matches no row gives false
			// rather than an exception.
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
			strSql.Append("delete from DeliveryBillSetting ");
			// Returns true only when a row with this ID was removed; false means no row matched.
			strSql.Append(" where ID="+ID+"" );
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
			strSql.Append("delete from DeliveryBillSetting ");
			// IdList parses the list before the statement is built, so a malformed list throws and
			// nothing is deleted.
			strSql.Append(" where ID in ("+IdList(IDlist) + ")  ");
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
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.DeliveryBillSetting GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" ID,PrintMode,PrintPageNo,PrintBarcode,DecimalPosition,MarginLeft,MarginTop,PaperType,PrintStub,PageWidth,PageHeight,BillCountPerPage,Orientation,ShopType,ShopIdent ");
			strSql.Append(" from DeliveryBillSetting ");
			strSql.Append(" where ID="+ID+"" );
			// The model is created before the query but returned only when a row exists; with no
			// match the method returns null.
			DalroLix.Model.DeliveryBillSetting model=new DalroLix.Model.DeliveryBillSetting();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			if(ds.Tables[0].Rows.Count>0)
			{
				// ToString on a DBNull value yields an empty string, so this check skips int.Parse
				// when ID is NULL and leaves the model's default.
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				// Text columns are copied through ToString, so a NULL column arrives as an empty
				// string, not null; passing this model back to Update therefore writes '' where
				// null was stored.
				model.PrintMode=ds.Tables[0].Rows[0]["PrintMode"].ToString();
				model.PrintPageNo=ds.Tables[0].Rows[0]["PrintPageNo"].ToString();
				model.PrintBarcode=ds.Tables[0].Rows[0]["PrintBarcode"].ToString();
				model.DecimalPosition=ds.Tables[0].Rows[0]["DecimalPosition"].ToString();
				model.MarginLeft=ds.Tables[0].Rows[0]["MarginLeft"].ToString();
				model.MarginTop=ds.Tables[0].Rows[0]["MarginTop"].ToString();
				model.PaperType=ds.Tables[0].Rows[0]["PaperType"].ToString();
				model.PrintStub=ds.Tables[0].Rows[0]["PrintStub"].ToString();
				model.PageWidth=ds.Tables[0].Rows[0]["PageWidth"].ToString();
				model.PageHeight=ds.Tables[0].Rows[0]["PageHeight"].ToString();
				model.BillCountPerPage=ds.Tables[0].Rows[0]["BillCountPerPage"].ToString();
				model.Orientation=ds.Tables[0].Rows[0]["Orientation"].ToString();
				model.ShopType=ds.Tables[0].Rows[0]["ShopType"].ToString();
				model.ShopIdent=ds.Tables[0].Rows[0]["ShopIdent"].ToString();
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
			strSql.Append("select ID,PrintMode,PrintPageNo,PrintBarcode,DecimalPosition,MarginLeft,MarginTop,PaperType,PrintStub,PageWidth,PageHeight,BillCountPerPage,Orientation,ShopType,ShopIdent ");
			strSql.Append(" FROM DeliveryBillSetting ");
			// strWhere is placed after WHERE exactly as given, so it must already be valid SQL for
			// this table; blank text selects every row, and a null strWhere throws
			// NullReferenceException on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
