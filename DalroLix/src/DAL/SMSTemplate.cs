/*
 * Data access for the SMSTemplate table through DbHelperOleDb, with each statement built as SQL
 * text. String values are wrapped in single quotes with embedded quotes doubled, and numbers and
 * ids are written in as literals. Writes return true when the helper reports more than zero
 * affected rows. Reads turn the first matching row into a model, returning null when no row
 * matches, or hand back the raw DataSet. UpdateDefault clears IsDefault on every template of one
 * Type.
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
	/// 数据访问类:SMSTemplate
	/// </summary>
	public class SMSTemplate
	{
		public SMSTemplate()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// Delegates to the shared helper, naming the key column and the table.
		return DbHelperOleDb.GetMaxID("SMSTemplateId", "SMSTemplate"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int SMSTemplateId)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SMSTemplate");
			strSql.Append(" where SMSTemplateId="+SMSTemplateId+" ");
			return DbHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.SMSTemplate model)
		{
			// Add builds two parallel comma-terminated lists, column names in strSql1 and values
			// in strSql2, then joins them into one INSERT.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// A null Caption, Type or Content is left out of both lists, so that column is not
			// named in the INSERT at all.
			if (model.Caption != null)
			{
				strSql1.Append("Caption,");
				// Embedded quotes are doubled so the literal stays closed: a caption of O'Neil is
				// written as 'O''Neil'.
				strSql2.Append("'"+model.Caption.Replace("'","''")+"',");
			}
			if (model.Type != null)
			{
				strSql1.Append("Type,");
				// Type goes in unquoted, as a numeric literal.
				strSql2.Append(""+model.Type+",");
			}
			if (model.Content != null)
			{
				strSql1.Append("Content,");
				strSql2.Append("'"+model.Content.Replace("'","''")+"',");
			}
				// IsDefault is always appended, so neither list is ever empty and the Remove below
				// always has a trailing comma to strip.
				strSql1.Append("IsDefault,");
				if(model.IsDefault==true)
				{
					strSql2.Append("1,");
				}
				else
				{
					strSql2.Append("0,");
				}
			strSql.Append("insert into SMSTemplate(");
			// Drops the last character, the trailing comma: "Caption,IsDefault," becomes
			// "Caption,IsDefault".
			strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
			strSql.Append(")");
			DbHelperOleDb.ExecuteSql(strSql.ToString());
		}

		/// <summary>
		/// 设为默认
		/// </summary>
		public bool UpdateDefault(int TypeStr)
		{
			StringBuilder strSql=new StringBuilder();
			// Sets IsDefault to false on every row whose [Type] equals the argument; the result is
			// true when at least one row changed.
			strSql.Append(" update SMSTemplate set  IsDefault=false where [Type]=" + TypeStr.ToString() + "");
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
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.SMSTemplate model)
		{
			// Update writes every column: a null property sets that column to SQL null rather than
			// leaving the stored value unchanged.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SMSTemplate set ");
			if (model.Caption != null)
			{
				strSql.Append("Caption='"+model.Caption.Replace("'","''")+"',");
			}
			else
			{
				strSql.Append("Caption= null ,");
			}
			if (model.Type != null)
			{
				strSql.Append("Type="+model.Type+",");
			}
			else
			{
				strSql.Append("Type= null ,");
			}
			if (model.Content != null)
			{
				strSql.Append("Content='"+model.Content.Replace("'","''")+"',");
			}
			else
			{
				strSql.Append("Content= null ,");
			}
				// IsDefault is written as 1 or 0 and is always the last assignment, so its
				// trailing comma is the one removed next.
				strSql.Append("IsDefault="+(model.IsDefault==true?1:0)+",");
			// Strips the final comma before the WHERE clause: "...IsDefault=1," becomes
			// "...IsDefault=1".
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where SMSTemplateId="+model.SMSTemplateId+"");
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
		public bool  Delete(int SMSTemplateId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from SMSTemplate ");
			strSql.Append(" where SMSTemplateId="+SMSTemplateId+"" );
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
		public bool DeleteList(string SMSTemplateIdlist )
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("delete from SMSTemplate ");
			// IdListParameters.Add fills parameters from the id list text and its return value is
			// placed inside IN (...); the same parameter list is then passed to ExecuteSql.
			strSql.Append(" where SMSTemplateId in ("+IdListParameters.Add(parameters, "SMSTemplateId", SMSTemplateIdlist) + ")  ");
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
		public DalroLix.Model.SMSTemplate GetModel(int SMSTemplateId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" SMSTemplateId,Caption,Type,Content,IsDefault ");
			strSql.Append(" from SMSTemplate ");
			strSql.Append(" where SMSTemplateId="+SMSTemplateId+"" );
			// The model is only returned when a row is found; with no matching row the method
			// returns null.
			DalroLix.Model.SMSTemplate model=new DalroLix.Model.SMSTemplate();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			if(ds.Tables[0].Rows.Count>0)
			{
				
				if(ds.Tables[0].Rows[0]["SMSTemplateId"].ToString()!="")
				{
					model.SMSTemplateId=int.Parse(ds.Tables[0].Rows[0]["SMSTemplateId"].ToString());
				}
				model.Caption=ds.Tables[0].Rows[0]["Caption"].ToString();
				if(ds.Tables[0].Rows[0]["Type"].ToString()!="")
				{
					model.Type=int.Parse(ds.Tables[0].Rows[0]["Type"].ToString());
				}
				model.Content=ds.Tables[0].Rows[0]["Content"].ToString();
				// IsDefault is true for "1" or "true" in any case, false for other non-empty text,
				// and left at its default when the cell is empty.
				if(ds.Tables[0].Rows[0]["IsDefault"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["IsDefault"].ToString()=="1")||(ds.Tables[0].Rows[0]["IsDefault"].ToString().ToLower()=="true"))
					{
						model.IsDefault=true;
					}
					else
					{
						model.IsDefault=false;
					}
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
			strSql.Append("select SMSTemplateId,Caption,Type,Content,IsDefault ");
			strSql.Append(" FROM SMSTemplate ");
			// A blank or whitespace-only filter selects all rows; any other text is appended after
			// " where " as given. A null filter throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
