/*
 * Builds SQL text for the DlyCorpTpl table by string concatenation and passes it to DbHelperOleDb
 * to run or query. Add inserts only the model fields that are not null, while Update writes every
 * column, storing SQL null for null fields, keyed by tpl_id. GetModel maps the first matching row
 * back into a model, or returns null when none matches. Text values go through SqlText and
 * DeleteList's id list goes through IdList before being embedded. The class holds no state, so
 * calls are independent and need no order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Telverel.Print.DBUtility;//Please add references
namespace DalroLix.DAL
{
	/// <summary>
	/// 数据访问类:DlyCorpTpl
	/// </summary>
	public class DlyCorpTpl
	{
		public DlyCorpTpl()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			return Telverel.Print.DBUtility.DbHelperOleDb.GetMaxID("tpl_id", "DlyCorpTpl"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int tpl_id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from DlyCorpTpl");
			// tpl_id is an int, so concatenating it yields only digits and an optional minus sign.
			strSql.Append(" where tpl_id="+tpl_id+" ");
			return DbHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.DlyCorpTpl model)
		{
			StringBuilder strSql=new StringBuilder();
			// strSql1 collects column names and strSql2 the matching values, each followed by a
			// comma, so both lists stay in the same order.
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			if (model.corp_id != null)
			{
				strSql1.Append("corp_id,");
				// Numeric fields are appended unquoted, while text fields below are wrapped in
				// quotes after SqlText doubles any embedded quote.
				strSql2.Append(""+model.corp_id+",");
			}
			if (model.tpl_filename != null)
			{
				strSql1.Append("tpl_filename,");
				strSql2.Append("'"+SqlText(model.tpl_filename)+"',");
			}
			if (model.prefix != null)
			{
				strSql1.Append("prefix,");
				strSql2.Append("'"+SqlText(model.prefix)+"',");
			}
			if (model.suffix != null)
			{
				strSql1.Append("suffix,");
				strSql2.Append("'"+SqlText(model.suffix)+"',");
			}
			if (model.startno != null)
			{
				strSql1.Append("startno,");
				strSql2.Append("'"+SqlText(model.startno)+"',");
			}
			if (model.endno != null)
			{
				strSql1.Append("endno,");
				strSql2.Append("'"+SqlText(model.endno)+"',");
			}
			if (model.nolen != null)
			{
				strSql1.Append("nolen,");
				strSql2.Append(""+model.nolen+",");
			}
			if (model.stepvalue != null)
			{
				strSql1.Append("stepvalue,");
				strSql2.Append(""+model.stepvalue+",");
			}
			strSql.Append("insert into DlyCorpTpl(");
			// Remove(Length-1) drops the trailing comma, e.g. "corp_id,prefix," becomes
			// "corp_id,prefix"; the values list is trimmed the same way at the next step.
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
		public bool Update(DalroLix.Model.DlyCorpTpl model)
		{
			StringBuilder strSql=new StringBuilder();
			// Unlike Add, every column is set, so a field left null in the model clears the stored
			// value rather than keeping it.
			strSql.Append("update DlyCorpTpl set ");
			if (model.corp_id != null)
			{
				strSql.Append("corp_id="+model.corp_id+",");
			}
			else
			{
				strSql.Append("corp_id= null ,");
			}
			if (model.tpl_filename != null)
			{
				strSql.Append("tpl_filename='"+SqlText(model.tpl_filename)+"',");
			}
			else
			{
				strSql.Append("tpl_filename= null ,");
			}
			if (model.prefix != null)
			{
				strSql.Append("prefix='"+SqlText(model.prefix)+"',");
			}
			else
			{
				strSql.Append("prefix= null ,");
			}
			if (model.suffix != null)
			{
				strSql.Append("suffix='"+SqlText(model.suffix)+"',");
			}
			else
			{
				strSql.Append("suffix= null ,");
			}
			if (model.startno != null)
			{
				strSql.Append("startno='"+SqlText(model.startno)+"',");
			}
			else
			{
				strSql.Append("startno= null ,");
			}
			if (model.endno != null)
			{
				strSql.Append("endno='"+SqlText(model.endno)+"',");
			}
			else
			{
				strSql.Append("endno= null ,");
			}
			if (model.nolen != null)
			{
				strSql.Append("nolen="+model.nolen+",");
			}
			else
			{
				strSql.Append("nolen= null ,");
			}
			if (model.stepvalue != null)
			{
				strSql.Append("stepvalue="+model.stepvalue+",");
			}
			else
			{
				strSql.Append("stepvalue= null ,");
			}
			// Each SET item ends with a comma, so the last comma found is the one after stepvalue;
			// removing it keeps the statement valid before the where clause is added.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where tpl_id="+ model.tpl_id+"");
			// Returns true when at least one row was changed, and false when no row has this
			// tpl_id.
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
		public bool Delete(int tpl_id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from DlyCorpTpl ");
			strSql.Append(" where tpl_id="+tpl_id+"" );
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
		public bool DeleteList(string tpl_idlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from DlyCorpTpl ");
			// IdList reparses each element, e.g. " 3, 07" becomes "3,7"; a non-integer element
			// makes int.Parse throw before any SQL is run.
			strSql.Append(" where tpl_id in ("+IdList(tpl_idlist) + ")  ");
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
		public DalroLix.Model.DlyCorpTpl GetModel(int tpl_id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" tpl_id,corp_id,tpl_filename,prefix,suffix,startno,endno,nolen,stepvalue ");
			strSql.Append(" from DlyCorpTpl ");
			strSql.Append(" where tpl_id="+tpl_id+"" );
			DalroLix.Model.DlyCorpTpl model=new DalroLix.Model.DlyCorpTpl();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			// Only the first row is read; an empty result returns null instead of a blank model.
			if(ds.Tables[0].Rows.Count>0)
			{
				// An empty ToString means the column is DBNull, so numeric fields keep the model's
				// defaults; text fields below are assigned directly, so DBNull becomes an empty
				// string rather than null.
				if(ds.Tables[0].Rows[0]["tpl_id"].ToString()!="")
				{
					model.tpl_id=int.Parse(ds.Tables[0].Rows[0]["tpl_id"].ToString());
				}
				if(ds.Tables[0].Rows[0]["corp_id"].ToString()!="")
				{
					model.corp_id=int.Parse(ds.Tables[0].Rows[0]["corp_id"].ToString());
				}
				model.tpl_filename=ds.Tables[0].Rows[0]["tpl_filename"].ToString();
				model.prefix=ds.Tables[0].Rows[0]["prefix"].ToString();
				model.suffix=ds.Tables[0].Rows[0]["suffix"].ToString();
				model.startno=ds.Tables[0].Rows[0]["startno"].ToString();
				model.endno=ds.Tables[0].Rows[0]["endno"].ToString();
				if(ds.Tables[0].Rows[0]["nolen"].ToString()!="")
				{
					model.nolen=int.Parse(ds.Tables[0].Rows[0]["nolen"].ToString());
				}
				if(ds.Tables[0].Rows[0]["stepvalue"].ToString()!="")
				{
					model.stepvalue=int.Parse(ds.Tables[0].Rows[0]["stepvalue"].ToString());
				}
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
			strSql.Append("select tpl_id,corp_id,tpl_filename,prefix,suffix,startno,endno,nolen,stepvalue ");
			strSql.Append(" FROM DlyCorpTpl ");
			// strWhere is appended as given after " where "; a blank or whitespace-only string
			// leaves out the clause and returns every row.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 转义SQL文本中的单引号
		/// </summary>
		private static string SqlText(string value)
		{
			// Doubling single quotes keeps the value inside its SQL literal, e.g. O'Neil becomes
			// O''Neil.
			return value.Replace("'", "''");
		}

		/// <summary>
		/// 规范以逗号分隔的整数Id列表
		/// </summary>
		private static string IdList(string list)
		{
			// Each comma-separated piece is handled separately, so an empty piece such as the one
			// in "1,,2" makes int.Parse throw.
			string[] parts = list.Split(',');
			for (int i = 0; i < parts.Length; i++)
			{
				// Parsing and formatting with the invariant culture normalises each id, e.g. " 42
				// " gives "42" and "+5" gives "5"; a value outside the int range throws
				// OverflowException.
				parts[i] = int.Parse(parts[i].Trim(), System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
			}
			return string.Join(",", parts);
		}

		#endregion  BasicMethod
	}
}
