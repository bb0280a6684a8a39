/*
 * Reads and writes rows of the Shop table through DbHelperOleDb, mostly by placing values directly
 * into the SQL text; DeleteList is the only method here that passes parameters. String values pass
 * through Esc, which doubles single quotes so they can sit inside quoted literals, while ShopId,
 * the FilterOrderTaker flag and the download timestamps are written without it. Add, Update and
 * UpdateAll include only model fields that are not null, so a null property leaves its column
 * unchanged or, on insert, at its database default. The two GetModel overloads and the GetList
 * variants turn rows back into models or DataSets, and DBNull text columns come back as empty
 * strings.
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
	/// 数据访问类:Shop
	/// </summary>
	public class Shop
	{
		public Shop()
		{}
		#region  BasicMethod

		/// <summary>
		/// 转义单引号
		/// </summary>
		private static string Esc(string value)
		{
			// A null value stays null; the text it's becomes it''s, which a quoted SQL literal
			// reads back as the original text.
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			return DbHelperOleDb.GetMaxID("ShopId", "Shop"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ShopId)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Shop");
			// ShopId is an int, so the spliced text is only digits with an optional minus sign.
			strSql.Append(" where ShopId="+ShopId+" ");
			return DbHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.Shop model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// strSql1 collects column names and strSql2 the matching literal values, each followed
			// by a comma; the two must stay in the same order or values land in the wrong columns.
			if (model.ShopType != null)
			{
				strSql1.Append("ShopType,");
				strSql2.Append("'"+Esc(model.ShopType)+"',");
			}
			if (model.ShopIdent != null)
			{
				strSql1.Append("ShopIdent,");
				strSql2.Append("'"+Esc(model.ShopIdent)+"',");
			}
			if (model.ShopName != null)
			{
				strSql1.Append("ShopName,");
				strSql2.Append("'"+Esc(model.ShopName)+"',");
			}
            if (model.WebCode != null)
            {
                strSql1.Append("WebCode,");
                strSql2.Append("'" + Esc(model.WebCode) + "',");
            }
			if (model.ShopUrl != null)
			{
				strSql1.Append("ShopUrl,");
				strSql2.Append("'"+Esc(model.ShopUrl)+"',");
			}
			if (model.ShopState != null)
			{
				strSql1.Append("ShopState,");
				strSql2.Append("'"+Esc(model.ShopState)+"',");
			}
			if (model.ShopCity != null)
			{
				strSql1.Append("ShopCity,");
				strSql2.Append("'"+Esc(model.ShopCity)+"',");
			}
			if (model.ShopDistrict != null)
			{
				strSql1.Append("ShopDistrict,");
				strSql2.Append("'"+Esc(model.ShopDistrict)+"',");
			}
			if (model.ShopAddress != null)
			{
				strSql1.Append("ShopAddress,");
				strSql2.Append("'"+Esc(model.ShopAddress)+"',");
			}
			if (model.SenderName != null)
			{
				strSql1.Append("SenderName,");
				strSql2.Append("'"+Esc(model.SenderName)+"',");
			}
			if (model.SenderMobile != null)
			{
				strSql1.Append("SenderMobile,");
				strSql2.Append("'"+Esc(model.SenderMobile)+"',");
			}
			if (model.SenderPhone != null)
			{
				strSql1.Append("SenderPhone,");
				strSql2.Append("'"+Esc(model.SenderPhone)+"',");
			}
			if (model.SenderZip != null)
			{
				strSql1.Append("SenderZip,");
				strSql2.Append("'"+Esc(model.SenderZip)+"',");
			}
			if (model.ApiLicence != null)
			{
				strSql1.Append("ApiLicence,");
				strSql2.Append("'"+Esc(model.ApiLicence)+"',");
			}
			if (model.FilterWords != null)
			{
				strSql1.Append("FilterWords,");
				strSql2.Append("'"+Esc(model.FilterWords)+"',");
			}
			if (model.FilterOrderTaker != null)
			{
				strSql1.Append("FilterOrderTaker,");
				// FilterOrderTaker is written unquoted as 1 for true and 0 for false.
				strSql2.Append(""+((model.FilterOrderTaker==true)?1:0)+",");
			}
			if (model.OrderTakerPrefix != null)
			{
				strSql1.Append("OrderTakerPrefix,");
				strSql2.Append("'"+Esc(model.OrderTakerPrefix)+"',");
			}
			if (model.OrderTakerSuffix != null)
			{
				strSql1.Append("OrderTakerSuffix,");
				strSql2.Append("'"+Esc(model.OrderTakerSuffix)+"',");
			}
			if (model.LastDownloadTrade != null)
			{
				strSql1.Append("LastDownloadTrade,");
				// LastDownloadTrade goes in quoted in its default string form, which follows the
				// current culture; GetModel reads it back with DateTime.Parse under the same
				// culture.
				strSql2.Append("'"+model.LastDownloadTrade+"',");
			}
			if (model.defaultInfo1 != null)
			{
				strSql1.Append("defaultInfo1,");
				strSql2.Append("'"+Esc(model.defaultInfo1)+"',");
			}
			if (model.defaultInfo2 != null)
			{
				strSql1.Append("defaultInfo2,");
				strSql2.Append("'"+Esc(model.defaultInfo2)+"',");
			}
			if (model.defaultInfo3 != null)
			{
				strSql1.Append("defaultInfo3,");
				strSql2.Append("'"+Esc(model.defaultInfo3)+"',");
			}
			if (model.UnitName != null)
			{
				strSql1.Append("UnitName,");
				strSql2.Append("'"+Esc(model.UnitName)+"',");
			}
			if (model.SendAreaName != null)
			{
				strSql1.Append("SendAreaName,");
				strSql2.Append("'"+Esc(model.SendAreaName)+"',");
			}
			if (model.AppKey != null)
			{
				strSql1.Append("AppKey,");
				strSql2.Append("'"+Esc(model.AppKey)+"',");
			}
			if (model.AppSecret != null)
			{
				strSql1.Append("AppSecret,");
				strSql2.Append("'"+Esc(model.AppSecret)+"',");
			}
			strSql.Append("insert into Shop(");
			// Remove(Length-1) drops the last trailing comma; a model with every field null leaves
			// both builders empty, Length-1 is -1 and Remove throws ArgumentOutOfRangeException
			// before anything is sent.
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
		public bool Update(DalroLix.Model.Shop model)
		{
			StringBuilder strSql=new StringBuilder();
			// Only fields that are not null are assigned, so setting a property to null leaves the
			// stored value as it was; CrmDownloadTrade is never written by this method.
			strSql.Append("update Shop set ");
			if (model.ShopType != null)
			{
				strSql.Append("ShopType='"+Esc(model.ShopType)+"',");
			}
			if (model.ShopIdent != null)
			{
				strSql.Append("ShopIdent='"+Esc(model.ShopIdent)+"',");
			}
			if (model.ShopName != null)
			{
				strSql.Append("ShopName='"+Esc(model.ShopName)+"',");
			}
			if (model.ShopUrl != null)
			{
				strSql.Append("ShopUrl='"+Esc(model.ShopUrl)+"',");
			}
			if (model.ShopState != null)
			{
				strSql.Append("ShopState='"+Esc(model.ShopState)+"',");
			}
			if (model.ShopCity != null)
			{
				strSql.Append("ShopCity='"+Esc(model.ShopCity)+"',");
			}
			if (model.ShopDistrict != null)
			{
				strSql.Append("ShopDistrict='"+Esc(model.ShopDistrict)+"',");
			}
			if (model.ShopAddress != null)
			{
				strSql.Append("ShopAddress='"+Esc(model.ShopAddress)+"',");
			}
			if (model.SenderName != null)
			{
				strSql.Append("SenderName='"+Esc(model.SenderName)+"',");
			}
			if (model.SenderMobile != null)
			{
				strSql.Append("SenderMobile='"+Esc(model.SenderMobile)+"',");
			}
			if (model.SenderPhone != null)
			{
				strSql.Append("SenderPhone='"+Esc(model.SenderPhone)+"',");
			}
			if (model.SenderZip != null)
			{
				strSql.Append("SenderZip='"+Esc(model.SenderZip)+"',");
			}
			if (model.ApiLicence != null)
			{
				strSql.Append("ApiLicence='"+Esc(model.ApiLicence)+"',");
			}
			if (model.FilterWords != null)
			{
				strSql.Append("FilterWords='"+Esc(model.FilterWords)+"',");
			}
			if (model.FilterOrderTaker != null)
			{
				strSql.Append("FilterOrderTaker="+((model.FilterOrderTaker==true)?1:0)+",");
			}
			if (model.OrderTakerPrefix != null)
			{
				strSql.Append("OrderTakerPrefix='"+Esc(model.OrderTakerPrefix)+"',");
			}
			if (model.OrderTakerSuffix != null)
			{
				strSql.Append("OrderTakerSuffix='"+Esc(model.OrderTakerSuffix)+"',");
			}
			if (model.LastDownloadTrade != null)
			{
				strSql.Append("LastDownloadTrade='"+model.LastDownloadTrade+"',");
			}
			if (model.defaultInfo1 != null)
			{
				strSql.Append("defaultInfo1='"+Esc(model.defaultInfo1)+"',");
			}
			if (model.defaultInfo2 != null)
			{
				strSql.Append("defaultInfo2='"+Esc(model.defaultInfo2)+"',");
			}
			if (model.defaultInfo3 != null)
			{
				strSql.Append("defaultInfo3='"+Esc(model.defaultInfo3)+"',");
			}
			if (model.UnitName != null)
			{
				strSql.Append("UnitName='"+Esc(model.UnitName)+"',");
			}
			if (model.SendAreaName != null)
			{
				strSql.Append("SendAreaName='"+Esc(model.SendAreaName)+"',");
			}
			if (model.AppKey != null)
			{
				strSql.Append("AppKey='"+Esc(model.AppKey)+"',");
			}
			if (model.AppSecret != null)
			{
				strSql.Append("AppSecret='"+Esc(model.AppSecret)+"',");
			}
            if (model.WebCode != null)
            {
                strSql.Append("WebCode='" + Esc(model.WebCode) + "',");
            }
			// n points at the comma after the last assignment; if every field is null there is no
			// comma, n is -1 and Remove throws ArgumentOutOfRangeException.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where ShopId="+ model.ShopId+"");
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
			// True when at least one row changed; a ShopId with no row gives false.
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
        /// 所有，为后台上传准备
        /// </summary>
        public bool UpdateAll(DalroLix.Model.Shop model)
        {
            // Writes the same fields as Update plus CrmDownloadTrade, in a different order that
            // does not change the resulting row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Shop set ");
            if (model.ShopType != null)
            {
                strSql.Append("ShopType='" + Esc(model.ShopType) + "',");
            }
            if (model.ShopIdent != null)
            {
                strSql.Append("ShopIdent='" + Esc(model.ShopIdent) + "',");
            }
            if (model.ShopName != null)
            {
                strSql.Append("ShopName='" + Esc(model.ShopName) + "',");
            }
            if (model.ShopUrl != null)
            {
                strSql.Append("ShopUrl='" + Esc(model.ShopUrl) + "',");
            }
            if (model.ShopState != null)
            {
                strSql.Append("ShopState='" + Esc(model.ShopState) + "',");
            }
            if (model.ShopCity != null)
            {
                strSql.Append("ShopCity='" + Esc(model.ShopCity) + "',");
            }
            if (model.ShopDistrict != null)
            {
                strSql.Append("ShopDistrict='" + Esc(model.ShopDistrict) + "',");
            }
            if (model.AppKey != null)
            {
                strSql.Append("AppKey='" + Esc(model.AppKey) + "',");
            }
            if (model.AppSecret != null)
            {
                strSql.Append("AppSecret='" + Esc(model.AppSecret) + "',");
            }
            if (model.ShopAddress != null)
            {
                strSql.Append("ShopAddress='" + Esc(model.ShopAddress) + "',");
            }
            if (model.SenderName != null)
            {
                strSql.Append("SenderName='" + Esc(model.SenderName) + "',");
            }
            if (model.SenderMobile != null)
            {
                strSql.Append("SenderMobile='" + Esc(model.SenderMobile) + "',");
            }
            if (model.SenderPhone != null)
            {
                strSql.Append("SenderPhone='" + Esc(model.SenderPhone) + "',");
            }
            if (model.SenderZip != null)
            {
                strSql.Append("SenderZip='" + Esc(model.SenderZip) + "',");
            }
            if (model.ApiLicence != null)
            {
                strSql.Append("ApiLicence='" + Esc(model.ApiLicence) + "',");
            }
            if (model.FilterWords != null)
            {
                strSql.Append("FilterWords='" + Esc(model.FilterWords) + "',");
            }
            if (model.FilterOrderTaker != null)
            {
                strSql.Append("FilterOrderTaker=" + ((model.FilterOrderTaker == true) ? 1 : 0) + ",");
            }
            if (model.OrderTakerPrefix != null)
            {
                strSql.Append("OrderTakerPrefix='" + Esc(model.OrderTakerPrefix) + "',");
            }
            if (model.OrderTakerSuffix != null)
            {
                strSql.Append("OrderTakerSuffix='" + Esc(model.OrderTakerSuffix) + "',");
            }
            if (model.LastDownloadTrade != null)
            {
                strSql.Append("LastDownloadTrade='" + model.LastDownloadTrade + "',");
            }
            if (model.CrmDownloadTrade != null)
            {
                strSql.Append("CrmDownloadTrade='" + model.CrmDownloadTrade + "',");
            }
            if (model.defaultInfo1 != null)
            {
                strSql.Append("defaultInfo1='" + Esc(model.defaultInfo1) + "',");
            }
            if (model.defaultInfo2 != null)
            {
                strSql.Append("defaultInfo2='" + Esc(model.defaultInfo2) + "',");
            }
            if (model.defaultInfo3 != null)
            {
                strSql.Append("defaultInfo3='" + Esc(model.defaultInfo3) + "',");
            }
            if (model.UnitName != null)
            {
                strSql.Append("UnitName='" + Esc(model.UnitName) + "',");
            }
            if (model.SendAreaName != null)
            {
                strSql.Append("SendAreaName='" + Esc(model.SendAreaName) + "',");
            }
            if (model.WebCode != null)
            {
                strSql.Append("WebCode='" + Esc(model.WebCode) + "',");
            }
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // If ShopId is null no where clause is added, and the statement then applies to every
            // row of Shop.
            if (model.ShopId != null)
            {
                strSql.Append(" where ShopId=" + model.ShopId + "");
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
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ShopId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Shop ");
			// Returns true only when a row with this ShopId existed and was removed.
			strSql.Append(" where ShopId="+ShopId+"" );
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
		/// 删除一批数据
		/// </summary>
		public bool DefaultDelete(string StrWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Shop ");
			// StrWhere is placed after where as raw SQL, so the caller supplies the whole
			// condition, for example ShopType='x'; an empty StrWhere leaves a bare where in the
			// text.
			strSql.Append(" where "+StrWhere );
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
        public bool DeleteList(string ShopIdlist)
        {
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            strSql.Append("delete from Shop ");
            // The text inside in(...) comes from IdListParameters.Add, which also receives the
            // parameter list passed with the statement.
            strSql.Append(" where ShopId in (" + IdListParameters.Add(parameters, "ShopId", ShopIdlist) + ")  ");
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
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
		public DalroLix.Model.Shop GetModel(string StrWhere)
		{
			// Takes a where condition as text and maps only the first row returned, so a condition
			// that matches several shops yields the one the database lists first.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			// The column list is explicit and leaves out CrmDownloadTrade, which neither GetModel
			// overload maps.
			strSql.Append(" ShopId,ShopType,ShopIdent,AppKey,AppSecret,ShopName,WebCode,ShopUrl,ShopState,ShopCity,ShopDistrict,ShopAddress,SenderName,SenderMobile,SenderPhone,SenderZip,ApiLicence,FilterWords,FilterOrderTaker,OrderTakerPrefix,OrderTakerSuffix,LastDownloadTrade,defaultInfo1,defaultInfo2,defaultInfo3,UnitName,SendAreaName ");
			strSql.Append(" from Shop ");
			strSql.Append(" where "+StrWhere);
			DalroLix.Model.Shop model=new DalroLix.Model.Shop();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			if(ds.Tables[0].Rows.Count>0)
			{
				// An empty or DBNull ShopId leaves the property unset; otherwise int.Parse runs
				// and throws on text that is not an integer.
				if(ds.Tables[0].Rows[0]["ShopId"].ToString()!="")
				{
					model.ShopId=int.Parse(ds.Tables[0].Rows[0]["ShopId"].ToString());
				}
                model.AppKey = ds.Tables[0].Rows[0]["AppKey"].ToString();
                model.AppSecret = ds.Tables[0].Rows[0]["AppSecret"].ToString();
                model.ShopType = ds.Tables[0].Rows[0]["ShopType"].ToString();
				model.ShopIdent=ds.Tables[0].Rows[0]["ShopIdent"].ToString();
				model.ShopName=ds.Tables[0].Rows[0]["ShopName"].ToString();
				model.ShopUrl=ds.Tables[0].Rows[0]["ShopUrl"].ToString();
				model.ShopState=ds.Tables[0].Rows[0]["ShopState"].ToString();
				model.ShopCity=ds.Tables[0].Rows[0]["ShopCity"].ToString();
				model.ShopDistrict=ds.Tables[0].Rows[0]["ShopDistrict"].ToString();
				model.ShopAddress=ds.Tables[0].Rows[0]["ShopAddress"].ToString();
				model.SenderName=ds.Tables[0].Rows[0]["SenderName"].ToString();
				model.SenderMobile=ds.Tables[0].Rows[0]["SenderMobile"].ToString();
				model.SenderPhone=ds.Tables[0].Rows[0]["SenderPhone"].ToString();
				model.SenderZip=ds.Tables[0].Rows[0]["SenderZip"].ToString();
				model.ApiLicence=ds.Tables[0].Rows[0]["ApiLicence"].ToString();
				model.FilterWords=ds.Tables[0].Rows[0]["FilterWords"].ToString();
				if(ds.Tables[0].Rows[0]["FilterOrderTaker"].ToString()!="")
				{
                    // The value counts as true when it is "1" or any casing of "true", so a
                    // Boolean column read as "True" maps to true; any other non-empty text, such
                    // as "0" or "False", maps to false, and an empty cell leaves the property
                    // unset.
                    if (ds.Tables[0].Rows[0]["FilterOrderTaker"].ToString() == "1" || ds.Tables[0].Rows[0]["FilterOrderTaker"].ToString().ToLower() == "true")
					{
						model.FilterOrderTaker=true;
					}
					else
					{
						model.FilterOrderTaker=false;
					}
				}
                model.WebCode = ds.Tables[0].Rows[0]["WebCode"].ToString();
				model.OrderTakerPrefix=ds.Tables[0].Rows[0]["OrderTakerPrefix"].ToString();
				model.OrderTakerSuffix=ds.Tables[0].Rows[0]["OrderTakerSuffix"].ToString();
				if(ds.Tables[0].Rows[0]["LastDownloadTrade"].ToString()!="")
				{
					// Parsed with DateTime.Parse under the current culture; text it cannot read
					// throws FormatException.
					model.LastDownloadTrade=DateTime.Parse(ds.Tables[0].Rows[0]["LastDownloadTrade"].ToString());
				}
				model.defaultInfo1=ds.Tables[0].Rows[0]["defaultInfo1"].ToString();
				model.defaultInfo2=ds.Tables[0].Rows[0]["defaultInfo2"].ToString();
				model.defaultInfo3=ds.Tables[0].Rows[0]["defaultInfo3"].ToString();
				model.UnitName=ds.Tables[0].Rows[0]["UnitName"].ToString();
				model.SendAreaName=ds.Tables[0].Rows[0]["SendAreaName"].ToString();
				return model;
			}
			else
			{
				// No matching row gives null rather than an empty model.
				return null;
			}
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.Shop GetModel(int ShopId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" * ");
			strSql.Append(" from Shop ");
			// Selects every column but maps the same set as the other overload; the by-name
			// lookups below throw if the table lacks any of them.
			strSql.Append(" where ShopId="+ShopId+"" );
			DalroLix.Model.Shop model=new DalroLix.Model.Shop();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			if(ds.Tables[0].Rows.Count>0)
			{
                if (ds.Tables[0].Rows[0]["ShopId"].ToString() != "")
                {
                    model.ShopId = int.Parse(ds.Tables[0].Rows[0]["ShopId"].ToString());
                }
                model.AppKey = ds.Tables[0].Rows[0]["AppKey"].ToString();
                model.AppSecret = ds.Tables[0].Rows[0]["AppSecret"].ToString();
                model.WebCode = ds.Tables[0].Rows[0]["WebCode"].ToString();
                model.ShopType = ds.Tables[0].Rows[0]["ShopType"].ToString();
                model.ShopIdent = ds.Tables[0].Rows[0]["ShopIdent"].ToString();
                model.ShopName = ds.Tables[0].Rows[0]["ShopName"].ToString();
                model.ShopUrl = ds.Tables[0].Rows[0]["ShopUrl"].ToString();
                model.ShopState = ds.Tables[0].Rows[0]["ShopState"].ToString();
                model.ShopCity = ds.Tables[0].Rows[0]["ShopCity"].ToString();
                model.ShopDistrict = ds.Tables[0].Rows[0]["ShopDistrict"].ToString();
                model.ShopAddress = ds.Tables[0].Rows[0]["ShopAddress"].ToString();
                model.SenderName = ds.Tables[0].Rows[0]["SenderName"].ToString();
                model.SenderMobile = ds.Tables[0].Rows[0]["SenderMobile"].ToString();
                model.SenderPhone = ds.Tables[0].Rows[0]["SenderPhone"].ToString();
                model.SenderZip = ds.Tables[0].Rows[0]["SenderZip"].ToString();
                model.ApiLicence = ds.Tables[0].Rows[0]["ApiLicence"].ToString();
                model.FilterWords = ds.Tables[0].Rows[0]["FilterWords"].ToString();
                if (ds.Tables[0].Rows[0]["FilterOrderTaker"].ToString() != "")
                {
                    if (ds.Tables[0].Rows[0]["FilterOrderTaker"].ToString() == "1" || ds.Tables[0].Rows[0]["FilterOrderTaker"].ToString().ToLower() == "true")
                    {
                        model.FilterOrderTaker = true;
                    }
                    else
                    {
                        model.FilterOrderTaker = false;
                    }
                }
                model.OrderTakerPrefix = ds.Tables[0].Rows[0]["OrderTakerPrefix"].ToString();
                model.OrderTakerSuffix = ds.Tables[0].Rows[0]["OrderTakerSuffix"].ToString();
                if (ds.Tables[0].Rows[0]["LastDownloadTrade"].ToString() != "")
                {
                    model.LastDownloadTrade = DateTime.Parse(ds.Tables[0].Rows[0]["LastDownloadTrade"].ToString());
                }
                model.defaultInfo1 = ds.Tables[0].Rows[0]["defaultInfo1"].ToString();
                model.defaultInfo2 = ds.Tables[0].Rows[0]["defaultInfo2"].ToString();
                model.defaultInfo3 = ds.Tables[0].Rows[0]["defaultInfo3"].ToString();
                model.UnitName = ds.Tables[0].Rows[0]["UnitName"].ToString();
                model.SendAreaName = ds.Tables[0].Rows[0]["SendAreaName"].ToString();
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
			strSql.Append("select * ");
			strSql.Append(" FROM [Shop] ");
			// strWhere is appended as raw SQL; blank or whitespace-only text returns every shop,
			// and a null strWhere throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetPrintList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Each column is renamed with a Chinese alias, so the returned DataTable's column
            // names are those aliases rather than the field names; ShopId, AppKey, AppSecret,
            // WebCode and the filter and timestamp columns are left out.
            strSql.Append(@"select  
            ShopType as 店铺类型 ,
            UnitName as 单位名称,
            SendAreaName as 发送地域,
            ShopIdent as 账号,
            ShopName as 店铺名称 ,
            ShopUrl as 店铺网址,
            ShopState as 省份,
            ShopCity as 城市,
            ShopDistrict as 地区,
            ShopAddress as 发件人地址 ,
            SenderName as 发件人姓名,
            SenderMobile as 发件人手机,
            SenderPhone as 发件人电话,
            SenderZip as 发件人邮编,            
            defaultInfo1 as 自定义1,
            defaultInfo2 as 自定义2,
            defaultInfo3 as 自定义3       
             ");
            // strWhere must name the table's own columns, since the select-list aliases cannot be
            // used in a where clause.
            strSql.Append(" FROM [Shop] as 发货人信息  ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(string Top,string strWhere,string F)
		{
			StringBuilder strSql=new StringBuilder();
			// Top is placed before the star as written, so "top 10" gives select top 10 *; an
			// empty Top selects all rows.
			strSql.Append("select  "+Top+" *   ");
			if(F.Trim()!="")
			{
				// Commas at either end of F are trimmed before one comma is prepended, so
				// F=",a,b," yields select top 10 *   ,a,b FROM [Shop].
				strSql.Append(","+F.Trim(','));
			}
			strSql.Append(" FROM [Shop] ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}
		#endregion  BasicMethod
	}
}
