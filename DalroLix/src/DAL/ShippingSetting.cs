/*
 * Reads and writes rows of the ShippingSetting table through the static DbHelperOleDb helper,
 * mapping each row to and from a DalroLix.Model.ShippingSetting object. Most fields are flags that
 * the code writes as 1 for true and 0 otherwise, two are integer sizes and two are text. Add,
 * Update, Delete, Exists, GetModel and GetList build their SQL as one string with values written
 * straight into it, while DeleteList passes its IDs as OleDb parameters. Add and Update skip or
 * clear fields the model leaves null, GetModel turns one row back into a model, and GetList
 * returns raw rows for a caller-supplied condition. The class holds no state, so its methods can
 * be called in any order.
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
	/// 数据访问类:ShippingSetting
	/// </summary>
	public class ShippingSetting
	{
		public ShippingSetting()
		{}

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			// Delegates to the shared helper, passing the ID column and this table name; how the
			// maximum is computed and what an empty table yields are decided by the helper, not
			// here.
			return Telverel.Print.DBUtility.DbHelperOleDb.GetMaxID("ID", "ShippingSetting"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from ShippingSetting");
			// ID is an int, so concatenation gives plain digits: ID 7 yields "select count(1) from
			// ShippingSetting where ID=7 ", a count query over rows carrying that ID.
			strSql.Append(" where ID="+ID+" ");
			// The helper receives the count query and produces the bool returned here.
			return DbHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.ShippingSetting model)
		{
			// Builds the insert from two parallel buffers: strSql1 collects column names and
			// strSql2 the matching values, each entry followed by a comma, so the nth name always
			// lines up with the nth value. A field is included only when the model value is not
			// null, so omitted columns take whatever the table gives them by default; model.ID is
			// never written here.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			if (model.OrderNum != null)
			{
				strSql1.Append("OrderNum,");
				// True becomes 1 and false becomes 0, so OrderNum = true appends "OrderNum," to
				// the names and "1," to the values, while a null OrderNum adds nothing to either
				// buffer.
				strSql2.Append(""+(model.OrderNum==true?1:0)+",");
			}
			if (model.SendTime != null)
			{
				strSql1.Append("SendTime,");
				strSql2.Append(""+(model.SendTime==true?1:0)+",");
			}
			if (model.BuyerName != null)
			{
				strSql1.Append("BuyerName,");
				strSql2.Append(""+(model.BuyerName==true?1:0)+",");
			}
			if (model.BuyerID != null)
			{
				strSql1.Append("BuyerID,");
				strSql2.Append(""+(model.BuyerID==true?1:0)+",");
			}
			if (model.BuyerPhone != null)
			{
				strSql1.Append("BuyerPhone,");
				strSql2.Append(""+(model.BuyerPhone==true?1:0)+",");
			}
			if (model.BuyerTelephone != null)
			{
				strSql1.Append("BuyerTelephone,");
				strSql2.Append(""+(model.BuyerTelephone==true?1:0)+",");
			}
			if (model.BuyerAdd != null)
			{
				strSql1.Append("BuyerAdd,");
				strSql2.Append(""+(model.BuyerAdd==true?1:0)+",");
			}
			if (model.BuyerMessage != null)
			{
				strSql1.Append("BuyerMessage,");
				strSql2.Append(""+(model.BuyerMessage==true?1:0)+",");
			}
			if (model.SellerName != null)
			{
				strSql1.Append("SellerName,");
				strSql2.Append(""+(model.SellerName==true?1:0)+",");
			}
			if (model.SellerID != null)
			{
				strSql1.Append("SellerID,");
				strSql2.Append(""+(model.SellerID==true?1:0)+",");
			}
			if (model.SellerPhone != null)
			{
				strSql1.Append("SellerPhone,");
				strSql2.Append(""+(model.SellerPhone==true?1:0)+",");
			}
			if (model.SellerTelephone != null)
			{
				strSql1.Append("SellerTelephone,");
				strSql2.Append(""+(model.SellerTelephone==true?1:0)+",");
			}
			if (model.SellerAdd != null)
			{
				strSql1.Append("SellerAdd,");
				strSql2.Append(""+(model.SellerAdd==true?1:0)+",");
			}
			if (model.SellerMessage != null)
			{
				strSql1.Append("SellerMessage,");
				strSql2.Append(""+(model.SellerMessage==true?1:0)+",");
			}
			if (model.TitleSize != null)
			{
				strSql1.Append("TitleSize,");
				// The size fields are written as their numeric text without quotes, so TitleSize
				// 14 appends "14," to the values.
				strSql2.Append(""+model.TitleSize+",");
			}
			if (model.ContentSize != null)
			{
				strSql1.Append("ContentSize,");
				strSql2.Append(""+model.ContentSize+",");
			}
			if (model.MerchandiseIndex != null)
			{
				strSql1.Append("MerchandiseIndex,");
				strSql2.Append(""+(model.MerchandiseIndex==true?1:0)+",");
			}
			if (model.MerchandiseNum != null)
			{
				strSql1.Append("MerchandiseNum,");
				strSql2.Append(""+(model.MerchandiseNum==true?1:0)+",");
			}
			if (model.MerchandiseCount != null)
			{
				strSql1.Append("MerchandiseCount,");
				strSql2.Append(""+(model.MerchandiseCount==true?1:0)+",");
			}
			if (model.MerchandiseName != null)
			{
				strSql1.Append("MerchandiseName,");
				strSql2.Append(""+(model.MerchandiseName==true?1:0)+",");
			}
			if (model.MerchandiseAtt != null)
			{
				strSql1.Append("MerchandiseAtt,");
				strSql2.Append(""+(model.MerchandiseAtt==true?1:0)+",");
			}
			if (model.MerchandisePrice != null)
			{
				strSql1.Append("MerchandisePrice,");
				strSql2.Append(""+(model.MerchandisePrice==true?1:0)+",");
			}
			if (model.MerchandisePostPrice != null)
			{
				strSql1.Append("MerchandisePostPrice,");
				strSql2.Append(""+(model.MerchandisePostPrice==true?1:0)+",");
			}
			if (model.MerchandiseAllPrice != null)
			{
				strSql1.Append("MerchandiseAllPrice,");
				strSql2.Append(""+(model.MerchandiseAllPrice==true?1:0)+",");
			}
			if (model.MerchandiseAllCount != null)
			{
				strSql1.Append("MerchandiseAllCount,");
				strSql2.Append(""+(model.MerchandiseAllCount==true?1:0)+",");
			}
			if (model.MerchandiseAllPostPrice != null)
			{
				strSql1.Append("MerchandiseAllPostPrice,");
				strSql2.Append(""+(model.MerchandiseAllPostPrice==true?1:0)+",");
			}
			if (model.MerchandiseAllDisCount != null)
			{
				strSql1.Append("MerchandiseAllDisCount,");
				strSql2.Append(""+(model.MerchandiseAllDisCount==true?1:0)+",");
			}
			if (model.MerchandiseAllPostAndAllPrice != null)
			{
				strSql1.Append("MerchandiseAllPostAndAllPrice,");
				strSql2.Append(""+(model.MerchandiseAllPostAndAllPrice==true?1:0)+",");
			}
			if (model.MerchandiseDiscount != null)
			{
				strSql1.Append("MerchandiseDiscount,");
				strSql2.Append(""+(model.MerchandiseDiscount==true?1:0)+",");
			}
			if (model.MerchandisePic != null)
			{
				strSql1.Append("MerchandisePic,");
				strSql2.Append(""+(model.MerchandisePic==true?1:0)+",");
			}
			if (model.ShopName != null)
			{
				strSql1.Append("ShopName,");
				strSql2.Append(""+(model.ShopName==true?1:0)+",");
			}
			if (model.ShopURL != null)
			{
				strSql1.Append("ShopURL,");
				strSql2.Append(""+(model.ShopURL==true?1:0)+",");
			}
			if (model.Destination != null)
			{
				strSql1.Append("Destination,");
				strSql2.Append(""+(model.Destination==true?1:0)+",");
			}
			if (model.DlyCompany != null)
			{
				strSql1.Append("DlyCompany,");
				strSql2.Append(""+(model.DlyCompany==true?1:0)+",");
			}
			if (model.DlyNum != null)
			{
				strSql1.Append("DlyNum,");
				strSql2.Append(""+(model.DlyNum==true?1:0)+",");
			}
			// Text fields are wrapped in single quotes with every embedded quote doubled, so a
			// ShopType of it's is written as 'it''s' and the quote does not end the literal early.
			if (model.ShopType != null)
			{
				strSql1.Append("ShopType,");
				strSql2.Append("'"+model.ShopType.Replace("'","''")+"',");
			}
			if (model.ShopIdent != null)
			{
				strSql1.Append("ShopIdent,");
				strSql2.Append("'"+model.ShopIdent.Replace("'","''")+"',");
			}
			// Each buffer ends with a comma, which Remove(Length-1) strips before the buffers are
			// wrapped in parentheses. At least one field must be non-null: with both buffers
			// empty, Length-1 is -1 and Remove throws ArgumentOutOfRangeException before any SQL
			// runs.
			strSql.Append("insert into ShippingSetting(");
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			// Whatever row count the helper returns is discarded, so Add gives its caller no
			// result; a failure surfaces only as an exception from the helper.
			DbHelperOleDb.ExecuteSql(strSql.ToString());
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.ShippingSetting model)
		{
			// Builds one SET clause from the model and targets the row whose ID equals model.ID.
			// Flags follow a keep-if-null rule: a null flag is left out, so the stored column
			// keeps its current value. TitleSize, ContentSize, ShopType and ShopIdent follow a
			// clear-if-null rule instead, and a null there sets the column to SQL null.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ShippingSetting set ");
			if (model.OrderNum != null)
			{
				// A true flag gives "OrderNum=1," and a false one "OrderNum=0,"; every flag below
				// uses the same form.
				strSql.Append("OrderNum="+(model.OrderNum==true?1:0)+",");
			}
			if (model.SendTime != null)
			{
				strSql.Append("SendTime="+(model.SendTime==true?1:0)+",");
			}
			if (model.BuyerName != null)
			{
				strSql.Append("BuyerName="+(model.BuyerName==true?1:0)+",");
			}
			if (model.BuyerID != null)
			{
				strSql.Append("BuyerID="+(model.BuyerID==true?1:0)+",");
			}
			if (model.BuyerPhone != null)
			{
				strSql.Append("BuyerPhone="+(model.BuyerPhone==true?1:0)+",");
			}
			if (model.BuyerTelephone != null)
			{
				strSql.Append("BuyerTelephone="+(model.BuyerTelephone==true?1:0)+",");
			}
			if (model.BuyerAdd != null)
			{
				strSql.Append("BuyerAdd="+(model.BuyerAdd==true?1:0)+",");
			}
			if (model.BuyerMessage != null)
			{
				strSql.Append("BuyerMessage="+(model.BuyerMessage==true?1:0)+",");
			}
			if (model.SellerName != null)
			{
				strSql.Append("SellerName="+(model.SellerName==true?1:0)+",");
			}
			if (model.SellerID != null)
			{
				strSql.Append("SellerID="+(model.SellerID==true?1:0)+",");
			}
			if (model.SellerPhone != null)
			{
				strSql.Append("SellerPhone="+(model.SellerPhone==true?1:0)+",");
			}
			if (model.SellerTelephone != null)
			{
				strSql.Append("SellerTelephone="+(model.SellerTelephone==true?1:0)+",");
			}
			if (model.SellerAdd != null)
			{
				strSql.Append("SellerAdd="+(model.SellerAdd==true?1:0)+",");
			}
			if (model.SellerMessage != null)
			{
				strSql.Append("SellerMessage="+(model.SellerMessage==true?1:0)+",");
			}
			if (model.TitleSize != null)
			{
				// Sizes go in unquoted, so TitleSize 14 gives "TitleSize=14,"; a null size writes
				// "TitleSize= null ," and clears the column.
				strSql.Append("TitleSize="+model.TitleSize+",");
			}
			else
			{
				strSql.Append("TitleSize= null ,");
			}
			if (model.ContentSize != null)
			{
				strSql.Append("ContentSize="+model.ContentSize+",");
			}
			else
			{
				strSql.Append("ContentSize= null ,");
			}
			// The flags from MerchandiseIndex through DlyNum return to the keep-if-null rule, so a
			// null leaves the stored value as it was.
			if (model.MerchandiseIndex != null)
			{
				strSql.Append("MerchandiseIndex="+(model.MerchandiseIndex==true?1:0)+",");
			}
			if (model.MerchandiseNum != null)
			{
				strSql.Append("MerchandiseNum="+(model.MerchandiseNum==true?1:0)+",");
			}
			if (model.MerchandiseCount != null)
			{
				strSql.Append("MerchandiseCount="+(model.MerchandiseCount==true?1:0)+",");
			}
			if (model.MerchandiseName != null)
			{
				strSql.Append("MerchandiseName="+(model.MerchandiseName==true?1:0)+",");
			}
			if (model.MerchandiseAtt != null)
			{
				strSql.Append("MerchandiseAtt="+(model.MerchandiseAtt==true?1:0)+",");
			}
			if (model.MerchandisePrice != null)
			{
				strSql.Append("MerchandisePrice="+(model.MerchandisePrice==true?1:0)+",");
			}
			if (model.MerchandisePostPrice != null)
			{
				strSql.Append("MerchandisePostPrice="+(model.MerchandisePostPrice==true?1:0)+",");
			}
			if (model.MerchandiseAllPrice != null)
			{
				strSql.Append("MerchandiseAllPrice="+(model.MerchandiseAllPrice==true?1:0)+",");
			}
			if (model.MerchandiseAllCount != null)
			{
				strSql.Append("MerchandiseAllCount="+(model.MerchandiseAllCount==true?1:0)+",");
			}
			if (model.MerchandiseAllPostPrice != null)
			{
				strSql.Append("MerchandiseAllPostPrice="+(model.MerchandiseAllPostPrice==true?1:0)+",");
			}
			if (model.MerchandiseAllDisCount != null)
			{
				strSql.Append("MerchandiseAllDisCount="+(model.MerchandiseAllDisCount==true?1:0)+",");
			}
			if (model.MerchandiseAllPostAndAllPrice != null)
			{
				strSql.Append("MerchandiseAllPostAndAllPrice="+(model.MerchandiseAllPostAndAllPrice==true?1:0)+",");
			}
			if (model.MerchandiseDiscount != null)
			{
				strSql.Append("MerchandiseDiscount="+(model.MerchandiseDiscount==true?1:0)+",");
			}
			if (model.MerchandisePic != null)
			{
				strSql.Append("MerchandisePic="+(model.MerchandisePic==true?1:0)+",");
			}
			if (model.ShopName != null)
			{
				strSql.Append("ShopName="+(model.ShopName==true?1:0)+",");
			}
			if (model.ShopURL != null)
			{
				strSql.Append("ShopURL="+(model.ShopURL==true?1:0)+",");
			}
			if (model.Destination != null)
			{
				strSql.Append("Destination="+(model.Destination==true?1:0)+",");
			}
			if (model.DlyCompany != null)
			{
				strSql.Append("DlyCompany="+(model.DlyCompany==true?1:0)+",");
			}
			if (model.DlyNum != null)
			{
				strSql.Append("DlyNum="+(model.DlyNum==true?1:0)+",");
			}
			if (model.ShopType != null)
			{
				// Text values are quoted with embedded single quotes doubled, as in Add; a null
				// value clears the column rather than leaving it unchanged.
				strSql.Append("ShopType='"+model.ShopType.Replace("'","''")+"',");
			}
			else
			{
				strSql.Append("ShopType= null ,");
			}
			if (model.ShopIdent != null)
			{
				strSql.Append("ShopIdent='"+model.ShopIdent.Replace("'","''")+"',");
			}
			else
			{
				strSql.Append("ShopIdent= null ,");
			}
			// ShopIdent is always appended last and always ends with a comma, so the last comma in
			// the buffer is that trailing separator and removing it leaves a valid SET list. The
			// four always-written fields also keep the list from being empty, so LastIndexOf
			// cannot return -1 here.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// The WHERE clause is appended only after the trailing comma is removed, so the
			// removal can never reach into it.
			strSql.Append(" where ID="+ model.ID+"");
			// Returns true only when at least one row matched model.ID; an ID with no row gives 0
			// affected rows and false, and nothing is changed.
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
			
			// Removes the row with this ID; the bool is true when the helper reports one or more
			// affected rows, and false for an ID that does not exist.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from ShippingSetting ");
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
			// IdListParameters.Add fills this list from IDlist and returns the text placed inside
			// IN (...), so it must run before the list is converted and handed to ExecuteSql.
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("delete from ShippingSetting ");
			strSql.Append(" where ID in ("+IdListParameters.Add(parameters, "ID", IDlist) + ")  ");
			// ToArray takes the list after Add has filled it, and those are the values ExecuteSql
			// receives alongside the statement.
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
			// True when any listed ID matched a row; false when none did.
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
		public DalroLix.Model.ShippingSetting GetModel(int ID)
		{
			
			// Selects every column for one ID and copies the first returned row into a new model;
			// when no row matches, the method returns null rather than an empty model.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" ID,OrderNum,SendTime,BuyerName,BuyerID,BuyerPhone,BuyerTelephone,BuyerAdd,BuyerMessage,SellerName,SellerID,SellerPhone,SellerTelephone,SellerAdd,SellerMessage,TitleSize,ContentSize,MerchandiseIndex,MerchandiseNum,MerchandiseCount,MerchandiseName,MerchandiseAtt,MerchandisePrice,MerchandisePostPrice,MerchandiseAllPrice,MerchandiseAllCount,MerchandiseAllPostPrice,MerchandiseAllDisCount,MerchandiseAllPostAndAllPrice,MerchandiseDiscount,MerchandisePic,ShopName,ShopURL,Destination,DlyCompany,DlyNum,ShopType,ShopIdent ");
			strSql.Append(" from ShippingSetting ");
			strSql.Append(" where ID="+ID+"" );
			DalroLix.Model.ShippingSetting model=new DalroLix.Model.ShippingSetting();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			// Only Rows[0] is read; because the query filters on ID, any further rows would be
			// ignored.
			if(ds.Tables[0].Rows.Count>0)
			{
				// Each column is read through ToString, and a database null converts to an empty
				// string, so a blank result leaves the matching model property at its default
				// instead of being parsed.
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				if(ds.Tables[0].Rows[0]["OrderNum"].ToString()!="")
				{
					// A flag is true when its text is "1" or, ignoring case, "true"; a boolean
					// column's text "True" passes the second test. Any other non-blank text, such
					// as "0" or "False", sets false.
					if((ds.Tables[0].Rows[0]["OrderNum"].ToString()=="1")||(ds.Tables[0].Rows[0]["OrderNum"].ToString().ToLower()=="true"))
					{
					model.OrderNum=true;
					}
					else
					{
						model.OrderNum=false;
					}
				}
				if(ds.Tables[0].Rows[0]["SendTime"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["SendTime"].ToString()=="1")||(ds.Tables[0].Rows[0]["SendTime"].ToString().ToLower()=="true"))
					{
					model.SendTime=true;
					}
					else
					{
						model.SendTime=false;
					}
				}
				if(ds.Tables[0].Rows[0]["BuyerName"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["BuyerName"].ToString()=="1")||(ds.Tables[0].Rows[0]["BuyerName"].ToString().ToLower()=="true"))
					{
					model.BuyerName=true;
					}
					else
					{
						model.BuyerName=false;
					}
				}
				if(ds.Tables[0].Rows[0]["BuyerID"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["BuyerID"].ToString()=="1")||(ds.Tables[0].Rows[0]["BuyerID"].ToString().ToLower()=="true"))
					{
					model.BuyerID=true;
					}
					else
					{
						model.BuyerID=false;
					}
				}
				if(ds.Tables[0].Rows[0]["BuyerPhone"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["BuyerPhone"].ToString()=="1")||(ds.Tables[0].Rows[0]["BuyerPhone"].ToString().ToLower()=="true"))
					{
					model.BuyerPhone=true;
					}
					else
					{
						model.BuyerPhone=false;
					}
				}
				if(ds.Tables[0].Rows[0]["BuyerTelephone"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["BuyerTelephone"].ToString()=="1")||(ds.Tables[0].Rows[0]["BuyerTelephone"].ToString().ToLower()=="true"))
					{
					model.BuyerTelephone=true;
					}
					else
					{
						model.BuyerTelephone=false;
					}
				}
				if(ds.Tables[0].Rows[0]["BuyerAdd"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["BuyerAdd"].ToString()=="1")||(ds.Tables[0].Rows[0]["BuyerAdd"].ToString().ToLower()=="true"))
					{
					model.BuyerAdd=true;
					}
					else
					{
						model.BuyerAdd=false;
					}
				}
				if(ds.Tables[0].Rows[0]["BuyerMessage"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["BuyerMessage"].ToString()=="1")||(ds.Tables[0].Rows[0]["BuyerMessage"].ToString().ToLower()=="true"))
					{
					model.BuyerMessage=true;
					}
					else
					{
						model.BuyerMessage=false;
					}
				}
				if(ds.Tables[0].Rows[0]["SellerName"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["SellerName"].ToString()=="1")||(ds.Tables[0].Rows[0]["SellerName"].ToString().ToLower()=="true"))
					{
					model.SellerName=true;
					}
					else
					{
						model.SellerName=false;
					}
				}
				if(ds.Tables[0].Rows[0]["SellerID"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["SellerID"].ToString()=="1")||(ds.Tables[0].Rows[0]["SellerID"].ToString().ToLower()=="true"))
					{
					model.SellerID=true;
					}
					else
					{
						model.SellerID=false;
					}
				}
				if(ds.Tables[0].Rows[0]["SellerPhone"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["SellerPhone"].ToString()=="1")||(ds.Tables[0].Rows[0]["SellerPhone"].ToString().ToLower()=="true"))
					{
					model.SellerPhone=true;
					}
					else
					{
						model.SellerPhone=false;
					}
				}
				if(ds.Tables[0].Rows[0]["SellerTelephone"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["SellerTelephone"].ToString()=="1")||(ds.Tables[0].Rows[0]["SellerTelephone"].ToString().ToLower()=="true"))
					{
					model.SellerTelephone=true;
					}
					else
					{
						model.SellerTelephone=false;
					}
				}
				if(ds.Tables[0].Rows[0]["SellerAdd"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["SellerAdd"].ToString()=="1")||(ds.Tables[0].Rows[0]["SellerAdd"].ToString().ToLower()=="true"))
					{
					model.SellerAdd=true;
					}
					else
					{
						model.SellerAdd=false;
					}
				}
				if(ds.Tables[0].Rows[0]["SellerMessage"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["SellerMessage"].ToString()=="1")||(ds.Tables[0].Rows[0]["SellerMessage"].ToString().ToLower()=="true"))
					{
					model.SellerMessage=true;
					}
					else
					{
						model.SellerMessage=false;
					}
				}
				if(ds.Tables[0].Rows[0]["TitleSize"].ToString()!="")
				{
					// Sizes are parsed with int.Parse, so stored text that is not a whole number,
					// such as "12.5", throws FormatException instead of producing a model.
					model.TitleSize=int.Parse(ds.Tables[0].Rows[0]["TitleSize"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ContentSize"].ToString()!="")
				{
					model.ContentSize=int.Parse(ds.Tables[0].Rows[0]["ContentSize"].ToString());
				}
				if(ds.Tables[0].Rows[0]["MerchandiseIndex"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["MerchandiseIndex"].ToString()=="1")||(ds.Tables[0].Rows[0]["MerchandiseIndex"].ToString().ToLower()=="true"))
					{
					model.MerchandiseIndex=true;
					}
					else
					{
						model.MerchandiseIndex=false;
					}
				}
				if(ds.Tables[0].Rows[0]["MerchandiseNum"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["MerchandiseNum"].ToString()=="1")||(ds.Tables[0].Rows[0]["MerchandiseNum"].ToString().ToLower()=="true"))
					{
					model.MerchandiseNum=true;
					}
					else
					{
						model.MerchandiseNum=false;
					}
				}
				if(ds.Tables[0].Rows[0]["MerchandiseCount"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["MerchandiseCount"].ToString()=="1")||(ds.Tables[0].Rows[0]["MerchandiseCount"].ToString().ToLower()=="true"))
					{
					model.MerchandiseCount=true;
					}
					else
					{
						model.MerchandiseCount=false;
					}
				}
				if(ds.Tables[0].Rows[0]["MerchandiseName"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["MerchandiseName"].ToString()=="1")||(ds.Tables[0].Rows[0]["MerchandiseName"].ToString().ToLower()=="true"))
					{
					model.MerchandiseName=true;
					}
					else
					{
						model.MerchandiseName=false;
					}
				}
				if(ds.Tables[0].Rows[0]["MerchandiseAtt"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["MerchandiseAtt"].ToString()=="1")||(ds.Tables[0].Rows[0]["MerchandiseAtt"].ToString().ToLower()=="true"))
					{
					model.MerchandiseAtt=true;
					}
					else
					{
						model.MerchandiseAtt=false;
					}
				}
				if(ds.Tables[0].Rows[0]["MerchandisePrice"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["MerchandisePrice"].ToString()=="1")||(ds.Tables[0].Rows[0]["MerchandisePrice"].ToString().ToLower()=="true"))
					{
					model.MerchandisePrice=true;
					}
					else
					{
						model.MerchandisePrice=false;
					}
				}
				if(ds.Tables[0].Rows[0]["MerchandisePostPrice"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["MerchandisePostPrice"].ToString()=="1")||(ds.Tables[0].Rows[0]["MerchandisePostPrice"].ToString().ToLower()=="true"))
					{
					model.MerchandisePostPrice=true;
					}
					else
					{
						model.MerchandisePostPrice=false;
					}
				}
				if(ds.Tables[0].Rows[0]["MerchandiseAllPrice"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["MerchandiseAllPrice"].ToString()=="1")||(ds.Tables[0].Rows[0]["MerchandiseAllPrice"].ToString().ToLower()=="true"))
					{
					model.MerchandiseAllPrice=true;
					}
					else
					{
						model.MerchandiseAllPrice=false;
					}
				}
				if(ds.Tables[0].Rows[0]["MerchandiseAllCount"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["MerchandiseAllCount"].ToString()=="1")||(ds.Tables[0].Rows[0]["MerchandiseAllCount"].ToString().ToLower()=="true"))
					{
					model.MerchandiseAllCount=true;
					}
					else
					{
						model.MerchandiseAllCount=false;
					}
				}
				if(ds.Tables[0].Rows[0]["MerchandiseAllPostPrice"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["MerchandiseAllPostPrice"].ToString()=="1")||(ds.Tables[0].Rows[0]["MerchandiseAllPostPrice"].ToString().ToLower()=="true"))
					{
					model.MerchandiseAllPostPrice=true;
					}
					else
					{
						model.MerchandiseAllPostPrice=false;
					}
				}
				if(ds.Tables[0].Rows[0]["MerchandiseAllDisCount"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["MerchandiseAllDisCount"].ToString()=="1")||(ds.Tables[0].Rows[0]["MerchandiseAllDisCount"].ToString().ToLower()=="true"))
					{
					model.MerchandiseAllDisCount=true;
					}
					else
					{
						model.MerchandiseAllDisCount=false;
					}
				}
				if(ds.Tables[0].Rows[0]["MerchandiseAllPostAndAllPrice"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["MerchandiseAllPostAndAllPrice"].ToString()=="1")||(ds.Tables[0].Rows[0]["MerchandiseAllPostAndAllPrice"].ToString().ToLower()=="true"))
					{
					model.MerchandiseAllPostAndAllPrice=true;
					}
					else
					{
						model.MerchandiseAllPostAndAllPrice=false;
					}
				}
				if(ds.Tables[0].Rows[0]["MerchandiseDiscount"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["MerchandiseDiscount"].ToString()=="1")||(ds.Tables[0].Rows[0]["MerchandiseDiscount"].ToString().ToLower()=="true"))
					{
					model.MerchandiseDiscount=true;
					}
					else
					{
						model.MerchandiseDiscount=false;
					}
				}
				if(ds.Tables[0].Rows[0]["MerchandisePic"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["MerchandisePic"].ToString()=="1")||(ds.Tables[0].Rows[0]["MerchandisePic"].ToString().ToLower()=="true"))
					{
					model.MerchandisePic=true;
					}
					else
					{
						model.MerchandisePic=false;
					}
				}
				if(ds.Tables[0].Rows[0]["ShopName"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["ShopName"].ToString()=="1")||(ds.Tables[0].Rows[0]["ShopName"].ToString().ToLower()=="true"))
					{
					model.ShopName=true;
					}
					else
					{
						model.ShopName=false;
					}
				}
				if(ds.Tables[0].Rows[0]["ShopURL"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["ShopURL"].ToString()=="1")||(ds.Tables[0].Rows[0]["ShopURL"].ToString().ToLower()=="true"))
					{
					model.ShopURL=true;
					}
					else
					{
						model.ShopURL=false;
					}
				}
				if(ds.Tables[0].Rows[0]["Destination"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["Destination"].ToString()=="1")||(ds.Tables[0].Rows[0]["Destination"].ToString().ToLower()=="true"))
					{
					model.Destination=true;
					}
					else
					{
						model.Destination=false;
					}
				}
				if(ds.Tables[0].Rows[0]["DlyCompany"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["DlyCompany"].ToString()=="1")||(ds.Tables[0].Rows[0]["DlyCompany"].ToString().ToLower()=="true"))
					{
					model.DlyCompany=true;
					}
					else
					{
						model.DlyCompany=false;
					}
				}
				if(ds.Tables[0].Rows[0]["DlyNum"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["DlyNum"].ToString()=="1")||(ds.Tables[0].Rows[0]["DlyNum"].ToString().ToLower()=="true"))
					{
					model.DlyNum=true;
					}
					else
					{
						model.DlyNum=false;
					}
				}
				// The two text columns are assigned without the blank check, so a database null
				// arrives here as an empty string, not null. Passing such a model back to Update
				// therefore writes '' for these columns rather than clearing them to null.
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
			// Selects the same column list as GetModel, so each returned row carries every column
			// the model maps.
			strSql.Append("select ID,OrderNum,SendTime,BuyerName,BuyerID,BuyerPhone,BuyerTelephone,BuyerAdd,BuyerMessage,SellerName,SellerID,SellerPhone,SellerTelephone,SellerAdd,SellerMessage,TitleSize,ContentSize,MerchandiseIndex,MerchandiseNum,MerchandiseCount,MerchandiseName,MerchandiseAtt,MerchandisePrice,MerchandisePostPrice,MerchandiseAllPrice,MerchandiseAllCount,MerchandiseAllPostPrice,MerchandiseAllDisCount,MerchandiseAllPostAndAllPrice,MerchandiseDiscount,MerchandisePic,ShopName,ShopURL,Destination,DlyCompany,DlyNum,ShopType,ShopIdent ");
			strSql.Append(" FROM ShippingSetting ");
			// strWhere is appended verbatim after where, so it must be a complete SQL condition
			// such as ShopType='x'; an empty or blank string returns every row, and a null
			// strWhere throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// Returns the helper's DataSet as is, without mapping any row to a model.
			return DbHelperOleDb.Query(strSql.ToString());
		}
	}
}
