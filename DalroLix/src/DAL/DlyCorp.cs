/*
 * Data access for rows of the DlyCorp table, run through DbHelperOleDb. Writes build SQL text by
 * concatenation: text values are wrapped in single quotes after SqlText doubles any quote inside
 * them, and numbers and flags are written as literals. Add and the update methods include only
 * fields whose model value is not null, and each field ends with a comma that is trimmed before
 * the statement is finished. GetModel fills a Model.DlyCorp from the first row of a select *,
 * while GetList and GetListEdit return DataSets. DeleteList is the one method that passes values
 * as OleDb parameters.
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
	/// 数据访问类:DlyCorp
	/// </summary>
	public partial class DlyCorp
	{
		public DlyCorp()
		{}
		#region  BasicMethod

		/// <summary>
		/// 转义SQL文本中的单引号
		/// </summary>
		private static string SqlText(string value)
		{
			// Doubling each single quote keeps the value inside its quoted literal; for example,
			// it's becomes it''s. A null passes through as null, which callers avoid by testing
			// for null first.
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		return DbHelperOleDb.GetMaxID("CorpId", "DlyCorp"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int CorpId)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from DlyCorp");
			// CorpId is an int, so concatenating it cannot break the statement; the helper decides
			// existence from the count.
			strSql.Append(" where CorpId="+CorpId+" ");
			return DbHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.DlyCorp model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// Column names go to strSql1 and values go to strSql2 in the same order, so each value
			// lines up with its column. CorpId is never written here.
			if (model.Name != null)
			{
				strSql1.Append("Name,");
				strSql2.Append("'"+SqlText(model.Name)+"',");
			}
			if (model.Website != null)
			{
				strSql1.Append("Website,");
				strSql2.Append("'"+SqlText(model.Website)+"',");
			}
			if (model.CheckUrl != null)
			{
				strSql1.Append("CheckUrl,");
				strSql2.Append("'"+SqlText(model.CheckUrl)+"',");
			}
			// IsReadOnly and disabled are bool, so the null test always passes and both are
			// written as 1 or 0. This also guarantees the column list is never empty when its last
			// character is cut.
			if (model.IsReadOnly != null)
			{
				strSql1.Append("IsReadOnly,");
				strSql2.Append(""+(model.IsReadOnly?1:0)+",");
			}
			if (model.TBCode != null)
			{
				strSql1.Append("TBCode,");
				strSql2.Append("'"+SqlText(model.TBCode)+"',");
			}
			if (model.EcCode != null)
			{
				strSql1.Append("EcCode,");
				strSql2.Append("'"+SqlText(model.EcCode)+"',");
			}
			if (model.Other1 != null)
			{
				strSql1.Append("Other1,");
				strSql2.Append("'"+SqlText(model.Other1)+"',");
			}
			if (model.Other2 != null)
			{
				strSql1.Append("Other2,");
				strSql2.Append("'"+SqlText(model.Other2)+"',");
			}
			if (model.Other3 != null)
			{
				strSql1.Append("Other3,");
				strSql2.Append("'"+SqlText(model.Other3)+"',");
			}
			if (model.PPCode != null)
			{
				strSql1.Append("PPCode,");
				strSql2.Append("'"+SqlText(model.PPCode)+"',");
			}
			if (model.NextNo != null)
			{
				strSql1.Append("NextNo,");
				strSql2.Append("'"+SqlText(model.NextNo)+"',");
			}
			if (model.NextAdd != null)
			{
				strSql1.Append("NextAdd,");
				strSql2.Append("'"+SqlText(model.NextAdd)+"',");
			}
			if (model.disabled != null)
			{
				strSql1.Append("disabled,");
				strSql2.Append(""+(model.disabled?1:0)+",");
			}
			if (model.SysPrtModeName != null)
			{
				strSql1.Append("SysPrtModeName,");
				strSql2.Append("'"+SqlText(model.SysPrtModeName)+"',");
			}
			if (model.UserPrtModeName != null)
			{
				strSql1.Append("UserPrtModeName,");
				strSql2.Append("'"+SqlText(model.UserPrtModeName)+"',");
			}
			if (model.UserFHDFileName != null)
			{
				strSql1.Append("UserFHDFileName,");
				strSql2.Append("'"+SqlText(model.UserFHDFileName)+"',");
			}
			if (model.SysPrtFHDModeName != null)
			{
				strSql1.Append("SysPrtFHDModeName,");
				strSql2.Append("'"+SqlText(model.SysPrtFHDModeName)+"',");
			}
			if (model.Prefix != null)
			{
				strSql1.Append("Prefix,");
				strSql2.Append("'"+SqlText(model.Prefix)+"',");
			}
			if (model.Endfix != null)
			{
				strSql1.Append("Endfix,");
				strSql2.Append("'"+SqlText(model.Endfix)+"',");
			}
			strSql.Append("insert into DlyCorp(");
			// Each entry ends with a comma, so the last character of each list is dropped. For
			// example, Name A, IsReadOnly false, disabled true and every other text field null
			// gives insert into DlyCorp(Name,IsReadOnly,disabled) values ('A',0,1).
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
		public bool Update(DalroLix.Model.DlyCorp model)
		{
			StringBuilder strSql=new StringBuilder();
			// This follows the same null rule as Add, so a null property leaves its column
			// unchanged rather than clearing it, while an empty string writes ''.
			strSql.Append("update DlyCorp set ");
			if (model.Name != null)
			{
				strSql.Append("Name='"+SqlText(model.Name)+"',");
			}
			if (model.Website != null)
			{
				strSql.Append("Website='"+SqlText(model.Website)+"',");
			}
			if (model.CheckUrl != null)
			{
				strSql.Append("CheckUrl='"+SqlText(model.CheckUrl)+"',");
			}
			if (model.IsReadOnly != null)
			{
				strSql.Append("IsReadOnly="+(model.IsReadOnly?1:0)+",");
			}
			if (model.TBCode != null)
			{
				strSql.Append("TBCode='"+SqlText(model.TBCode)+"',");
			}
			if (model.PPCode != null)
			{
				strSql.Append("PPCode='"+SqlText(model.PPCode)+"',");
			}
			if (model.EcCode != null)
			{
				strSql.Append("EcCode='"+SqlText(model.EcCode)+"',");
			}
			if (model.Other1 != null)
			{
				strSql.Append("Other1='"+SqlText(model.Other1)+"',");
			}
			if (model.Other2 != null)
			{
				strSql.Append("Other2='"+SqlText(model.Other2)+"',");
			}
			if (model.Other3 != null)
			{
				strSql.Append("Other3='"+SqlText(model.Other3)+"',");
			}
			if (model.NextNo != null)
			{
				strSql.Append("NextNo='"+SqlText(model.NextNo)+"',");
			}
			if (model.NextAdd != null)
			{
				strSql.Append("NextAdd='"+SqlText(model.NextAdd)+"',");
			}
			if (model.disabled != null)
			{
				strSql.Append("disabled="+(model.disabled?1:0)+",");
			}
			if (model.SysPrtModeName != null)
			{
				strSql.Append("SysPrtModeName='"+SqlText(model.SysPrtModeName)+"',");
			}
			if (model.UserPrtModeName != null)
			{
				strSql.Append("UserPrtModeName='"+SqlText(model.UserPrtModeName)+"',");
			}
			if (model.UserFHDFileName != null)
			{
				strSql.Append("UserFHDFileName='"+SqlText(model.UserFHDFileName)+"',");
			}
			if (model.SysPrtFHDModeName != null)
			{
				strSql.Append("SysPrtFHDModeName='"+SqlText(model.SysPrtFHDModeName)+"',");
			}
			if (model.Prefix != null)
			{
				strSql.Append("Prefix='"+SqlText(model.Prefix)+"',");
			}
			if (model.Endfix != null)
			{
				strSql.Append("Endfix='"+SqlText(model.Endfix)+"',");
			}
			// Every appended field ends with a comma, so the last comma in the text is the
			// trailing one even when a value contains commas; removing it leaves a valid set list.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// Only the row matching model.CorpId is changed; rows is 0 when no such row exists,
			// which gives false.
			strSql.Append(" where CorpId="+ model.CorpId+"");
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
		/// 按条件更新单号设置
		/// </summary>
		public bool DefaultUpdateCode(DalroLix.Model.DlyCorp model,string Where)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update DlyCorp set ");

			// Only the numbering fields NextNo, NextAdd, Prefix and Endfix can change here; every
			// other column is left as it is.
			if (model.NextNo != null)
			{
				strSql.Append("NextNo='"+SqlText(model.NextNo)+"',");
			}
			if (model.NextAdd != null)
			{
				strSql.Append("NextAdd='"+SqlText(model.NextAdd)+"',");
			}
			if (model.Prefix != null)
			{
				strSql.Append("Prefix='"+SqlText(model.Prefix)+"',");
			}
			if (model.Endfix != null)
			{
				strSql.Append("Endfix='"+SqlText(model.Endfix)+"',");
			}
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
            // Where is appended as raw SQL text, so callers must quote and escape its values
            // themselves. An empty string adds no where clause and updates every row.
            if (Where != "")
            {
                strSql.Append(" where " + Where);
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
		/// 按条件批量更新数据
		/// </summary>
		public bool DefaultUpdate(DalroLix.Model.DlyCorp model,string Where)
		{
			// This uses the same field rules as Update, except that disabled is written as the
			// bool's text. The target rows come from Where instead of CorpId, and true means at
			// least one row changed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update DlyCorp set ");
			if (model.Name != null)
			{
				strSql.Append("Name='"+SqlText(model.Name)+"',");
			}
			if (model.Website != null)
			{
				strSql.Append("Website='"+SqlText(model.Website)+"',");
			}
			if (model.CheckUrl != null)
			{
				strSql.Append("CheckUrl='"+SqlText(model.CheckUrl)+"',");
			}
			if (model.IsReadOnly != null)
			{
				strSql.Append("IsReadOnly="+(model.IsReadOnly?1:0)+",");
			}
			if (model.TBCode != null)
			{
				strSql.Append("TBCode='"+SqlText(model.TBCode)+"',");
			}
			if (model.PPCode != null)
			{
				strSql.Append("PPCode='"+SqlText(model.PPCode)+"',");
			}
			if (model.EcCode != null)
			{
				strSql.Append("EcCode='"+SqlText(model.EcCode)+"',");
			}
			if (model.Other1 != null)
			{
				strSql.Append("Other1='"+SqlText(model.Other1)+"',");
			}
			if (model.Other2 != null)
			{
				strSql.Append("Other2='"+SqlText(model.Other2)+"',");
			}
			if (model.Other3 != null)
			{
				strSql.Append("Other3='"+SqlText(model.Other3)+"',");
			}
			if (model.NextNo != null)
			{
				strSql.Append("NextNo='"+SqlText(model.NextNo)+"',");
			}
			if (model.NextAdd != null)
			{
				strSql.Append("NextAdd='"+SqlText(model.NextAdd)+"',");
			}
			if (model.disabled != null)
			{
				strSql.Append("disabled="+model.disabled+",");
			}
			if (model.SysPrtModeName != null)
			{
				strSql.Append("SysPrtModeName='"+SqlText(model.SysPrtModeName)+"',");
			}
			if (model.UserPrtModeName != null)
			{
				strSql.Append("UserPrtModeName='"+SqlText(model.UserPrtModeName)+"',");
			}
			if (model.UserFHDFileName != null)
			{
				strSql.Append("UserFHDFileName='"+SqlText(model.UserFHDFileName)+"',");
			}
			if (model.SysPrtFHDModeName != null)
			{
				strSql.Append("SysPrtFHDModeName='"+SqlText(model.SysPrtFHDModeName)+"',");
			}
			if (model.Prefix != null)
			{
				strSql.Append("Prefix='"+SqlText(model.Prefix)+"',");
			}
			if (model.Endfix != null)
			{
				strSql.Append("Endfix='"+SqlText(model.Endfix)+"',");
			}
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
            if (Where != "")
            {
                strSql.Append(" where " + Where);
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
		/// 删除一条数据
		/// </summary>
		public bool Delete(int CorpId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from DlyCorp ");
			// This returns true only when a row with this CorpId was removed.
			strSql.Append(" where CorpId="+CorpId+"" );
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
		/// 按名称删除
		/// </summary>
		public bool DeleteName(string Name)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from DlyCorp ");
			// Name is matched exactly after quote doubling. Every row with that name is deleted,
			// and true means at least one was.
			strSql.Append(" where Name='"+SqlText(Name)+"'" );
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
		public bool DeleteList(string CorpIdlist )
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("delete from DlyCorp ");
			// IdListParameters.Add fills parameters from CorpIdlist and returns the text placed
			// between the parentheses. The same list goes to ExecuteSql so each placeholder
			// receives its value.
			strSql.Append(" where CorpId in ("+IdListParameters.Add(parameters, "CorpId", CorpIdlist) + ")  ");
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
		public DalroLix.Model.DlyCorp GetModel(int CorpId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" * ");
			strSql.Append(" from DlyCorp ");
			strSql.Append(" where CorpId="+CorpId+"" );
			// The model is created before the query but returned only when a row is found;
			// otherwise the result is null.
			DalroLix.Model.DlyCorp model=new DalroLix.Model.DlyCorp();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			// Only the first row of the result is read.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A database null reads as empty text, so the ID is parsed only when present, and
				// text columns receive an empty string instead of null.
				if(ds.Tables[0].Rows[0]["CorpId"].ToString()!="")
				{
					model.CorpId=int.Parse(ds.Tables[0].Rows[0]["CorpId"].ToString());
				}
				model.Name=ds.Tables[0].Rows[0]["Name"].ToString();
				model.Website=ds.Tables[0].Rows[0]["Website"].ToString();
				model.CheckUrl=ds.Tables[0].Rows[0]["CheckUrl"].ToString();
				if(ds.Tables[0].Rows[0]["IsReadOnly"].ToString()!="")
				{
					// The text "1" or "true" in any case sets the flag. Any other non-empty text
					// clears it, and an empty cell leaves the model default.
					if((ds.Tables[0].Rows[0]["IsReadOnly"].ToString()=="1")||(ds.Tables[0].Rows[0]["IsReadOnly"].ToString().ToLower()=="true"))
					{
						model.IsReadOnly= true;
					}
					else
					{
						model.IsReadOnly= false;
					}
				}
				model.TBCode=ds.Tables[0].Rows[0]["TBCode"].ToString();
				model.PPCode=ds.Tables[0].Rows[0]["PPCode"].ToString();
				model.EcCode=ds.Tables[0].Rows[0]["EcCode"].ToString();
				model.Other1=ds.Tables[0].Rows[0]["Other1"].ToString();
				model.Other3=ds.Tables[0].Rows[0]["Other3"].ToString();
				model.Other2=ds.Tables[0].Rows[0]["Other2"].ToString();
				model.NextNo=ds.Tables[0].Rows[0]["NextNo"].ToString();
				model.NextAdd=ds.Tables[0].Rows[0]["NextAdd"].ToString();
				if(ds.Tables[0].Rows[0]["disabled"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["disabled"].ToString()=="1")||(ds.Tables[0].Rows[0]["disabled"].ToString().ToLower()=="true"))
					{
						model.disabled= true;
					}
					else
					{
						model.disabled= false;
					}
				}
				model.SysPrtModeName=ds.Tables[0].Rows[0]["SysPrtModeName"].ToString();
				model.UserPrtModeName=ds.Tables[0].Rows[0]["UserPrtModeName"].ToString();
				model.UserFHDFileName=ds.Tables[0].Rows[0]["UserFHDFileName"].ToString();
				model.SysPrtFHDModeName=ds.Tables[0].Rows[0]["SysPrtFHDModeName"].ToString();
				model.Prefix=ds.Tables[0].Rows[0]["Prefix"].ToString();
				model.Endfix=ds.Tables[0].Rows[0]["Endfix"].ToString();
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
			strSql.Append("select   ");
			strSql.Append(" * ");
			strSql.Append(" FROM DlyCorp ");
			// strWhere is trimmed before the test, so it must not be null. An empty or
			// whitespace-only condition adds no filter and returns the whole table.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            return DbHelperOleDb.Query(strSql.ToString());
		}


        /// <summary>
        /// 获得编辑用的单号设置列表
        /// </summary>
        public DataSet GetListEdit(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select   ");
            // Only these ten columns are returned, in this order, so code that reads the result by
            // position depends on it. Name and disabled are bracketed so they are read as column
            // names.
            strSql.Append(" CorpId,[Name],TBCode,PPCode,NextNo,NextAdd,[disabled],SysPrtModeName,Prefix,Endfix ");
            strSql.Append(" FROM DlyCorp ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }
		#endregion  BasicMethod
	}
}
