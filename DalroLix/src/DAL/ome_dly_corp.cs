/*
 * Maps rows of the ome_dly_corp table, keyed by corp_id, to and from DalroLix.Model.ome_dly_corp
 * objects through DbHelperOleDb. Add and Update build parameterized SQL and add each
 * OleDbParameter in the order of its placeholder, because OleDb binds by position. Update, Delete
 * and GetModel address one corp_id, and DeleteList a list the caller supplies. GetModel converts
 * the first matching row back into a model, and GetList returns rows filtered by raw condition
 * text.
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
	/// 数据访问类:ome_dly_corp
	/// </summary>
	public class ome_dly_corp
	{
		public ome_dly_corp()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			// Hands the key column corp_id and the table name to the helper and returns its result
			// unchanged.
			return DbHelperOleDb.GetMaxID("corp_id", "ome_dly_corp");
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int corp_id)
		{
			// Counts the rows with this corp_id; DbHelperOleDb.Exists turns the count into the
			// bool it returns.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from ome_dly_corp");
			strSql.Append(" where corp_id=@corp_id ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@corp_id", corp_id)};
			return DbHelperOleDb.Exists(strSql.ToString(), parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.ome_dly_corp model)
		{
			// Column names go to strSql1 and placeholders to strSql2 in step, so the two lists
			// stay paired by position.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			if (model.tenant_id != null)
			{
				strSql1.Append("tenant_id,");
				strSql2.Append("@tenant_id,");
				parameters.Add(new OleDbParameter("@tenant_id", model.tenant_id));
			}
			if (model.corp_id != null)
			{
				strSql1.Append("corp_id,");
				strSql2.Append("@corp_id,");
				parameters.Add(new OleDbParameter("@corp_id", model.corp_id));
			}
			if (model.type != null)
			{
				// type and name are bracketed so the provider reads them as column identifiers;
				// the parameter names stay unbracketed.
				strSql1.Append("[type],");
				strSql2.Append("@type,");
				parameters.Add(new OleDbParameter("@type", model.type));
			}
			if (model.code != null)
			{
				strSql1.Append("code,");
				strSql2.Append("@code,");
				parameters.Add(new OleDbParameter("@code", model.code));
			}
			if (model.name != null)
			{
				strSql1.Append("[name],");
				strSql2.Append("@name,");
				parameters.Add(new OleDbParameter("@name", model.name));
			}
			// disabled and IsReadOnly are always written, so neither list is empty when the
			// trailing commas are trimmed below.
			strSql1.Append("disabled,");
			strSql2.Append("@disabled,");
			parameters.Add(new OleDbParameter("@disabled", model.disabled));
			if (model.ordernum != null)
			{
				strSql1.Append("ordernum,");
				strSql2.Append("@ordernum,");
				parameters.Add(new OleDbParameter("@ordernum", model.ordernum));
			}
			if (model.website != null)
			{
				strSql1.Append("website,");
				strSql2.Append("@website,");
				parameters.Add(new OleDbParameter("@website", model.website));
			}
			if (model.check_url != null)
			{
				strSql1.Append("check_url,");
				strSql2.Append("@check_url,");
				parameters.Add(new OleDbParameter("@check_url", model.check_url));
			}
			if (model.daily_process != null)
			{
				strSql1.Append("daily_process,");
				strSql2.Append("@daily_process,");
				parameters.Add(new OleDbParameter("@daily_process", model.daily_process));
			}
			strSql1.Append("IsReadOnly,");
			strSql2.Append("@IsReadOnly,");
			parameters.Add(new OleDbParameter("@IsReadOnly", model.IsReadOnly));
			// Example: with only code set, this gives insert into
			// ome_dly_corp(code,disabled,IsReadOnly) values (@code,@disabled,@IsReadOnly).
			strSql.Append("insert into ome_dly_corp(");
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
		public bool Update(DalroLix.Model.ome_dly_corp model)
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("update ome_dly_corp set ");
			// Every column except corp_id is in the SET list. A null property becomes the literal
			// null and adds no parameter, which keeps the parameters in placeholder order.
			if (model.tenant_id != null)
			{
				strSql.Append("tenant_id=@tenant_id,");
				parameters.Add(new OleDbParameter("@tenant_id", model.tenant_id));
			}
			else
			{
				strSql.Append("tenant_id= null ,");
			}
			if (model.type != null)
			{
				strSql.Append("[type]=@type,");
				parameters.Add(new OleDbParameter("@type", model.type));
			}
			else
			{
				strSql.Append("[type]= null ,");
			}
			if (model.code != null)
			{
				strSql.Append("code=@code,");
				parameters.Add(new OleDbParameter("@code", model.code));
			}
			else
			{
				strSql.Append("code= null ,");
			}
			if (model.name != null)
			{
				strSql.Append("[name]=@name,");
				parameters.Add(new OleDbParameter("@name", model.name));
			}
			else
			{
				strSql.Append("[name]= null ,");
			}
			strSql.Append("disabled=@disabled,");
			parameters.Add(new OleDbParameter("@disabled", model.disabled));
			if (model.ordernum != null)
			{
				strSql.Append("ordernum=@ordernum,");
				parameters.Add(new OleDbParameter("@ordernum", model.ordernum));
			}
			else
			{
				strSql.Append("ordernum= null ,");
			}
			if (model.website != null)
			{
				strSql.Append("website=@website,");
				parameters.Add(new OleDbParameter("@website", model.website));
			}
			else
			{
				strSql.Append("website= null ,");
			}
			if (model.check_url != null)
			{
				strSql.Append("check_url=@check_url,");
				parameters.Add(new OleDbParameter("@check_url", model.check_url));
			}
			else
			{
				strSql.Append("check_url= null ,");
			}
			if (model.daily_process != null)
			{
				strSql.Append("daily_process=@daily_process,");
				parameters.Add(new OleDbParameter("@daily_process", model.daily_process));
			}
			else
			{
				strSql.Append("daily_process= null ,");
			}
			// IsReadOnly is the last SET column, so its comma is the one LastIndexOf finds and
			// removes before the WHERE clause is appended.
			strSql.Append("IsReadOnly=@IsReadOnly,");
			parameters.Add(new OleDbParameter("@IsReadOnly", model.IsReadOnly));
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where corp_id=@corp_id ");
			// corp_id is added after all the SET parameters because its placeholder comes last. A
			// false result from this method means no row had that corp_id.
			parameters.Add(new OleDbParameter("@corp_id", model.corp_id));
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
		/// 删除一条数据
		/// </summary>
		public bool Delete(int corp_id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from ome_dly_corp ");
			strSql.Append(" where corp_id=@corp_id " );
			OleDbParameter[] parameters = {
					new OleDbParameter("@corp_id", corp_id)};
			// Returns true only when a row was actually removed.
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
		public bool DeleteList(string corp_idlist )
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("delete from ome_dly_corp ");
			// The text returned by IdListParameters.Add goes inside IN (...), and the list it was
			// given is the one sent to ExecuteSql, so the two must agree in count and order.
			strSql.Append(" where corp_id in ("+IdListParameters.Add(parameters, "corp_id", corp_idlist) + ")  ");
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
		public DalroLix.Model.ome_dly_corp GetModel(int corp_id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" tenant_id,corp_id,[type],code,[name],disabled,ordernum,website,check_url,daily_process,IsReadOnly ");
			strSql.Append(" from ome_dly_corp ");
			strSql.Append(" where corp_id=@corp_id " );
			OleDbParameter[] parameters = {
					new OleDbParameter("@corp_id", corp_id)};
			DalroLix.Model.ome_dly_corp model=new DalroLix.Model.ome_dly_corp();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString(), parameters);
			// With no row the method returns null; otherwise every column is copied into the new
			// model.
			if(ds.Tables[0].Rows.Count>0)
			{
				// An empty string means DBNull, so NULL integer columns keep the model's defaults.
				// Any other non-numeric text makes int.Parse throw.
				if(ds.Tables[0].Rows[0]["tenant_id"].ToString()!="")
				{
					model.tenant_id=int.Parse(ds.Tables[0].Rows[0]["tenant_id"].ToString());
				}
				if(ds.Tables[0].Rows[0]["corp_id"].ToString()!="")
				{
					model.corp_id=int.Parse(ds.Tables[0].Rows[0]["corp_id"].ToString());
				}
				// type, code and name are copied as text, so a NULL becomes an empty string. The
				// DataTable columns are named without the brackets used in the SQL.
				model.type=ds.Tables[0].Rows[0]["type"].ToString();
				model.code=ds.Tables[0].Rows[0]["code"].ToString();
				model.name=ds.Tables[0].Rows[0]["name"].ToString();
				if(ds.Tables[0].Rows[0]["disabled"].ToString()!="")
				{
					// Only "1" or a case-insensitive "true" sets true; other non-empty text such
					// as "0" or "False" sets false.
					if((ds.Tables[0].Rows[0]["disabled"].ToString()=="1")||(ds.Tables[0].Rows[0]["disabled"].ToString().ToLower()=="true"))
					{
						model.disabled=true;
					}
					else
					{
						model.disabled=false;
					}
				}
				if(ds.Tables[0].Rows[0]["ordernum"].ToString()!="")
				{
					model.ordernum=int.Parse(ds.Tables[0].Rows[0]["ordernum"].ToString());
				}
				model.website=ds.Tables[0].Rows[0]["website"].ToString();
				model.check_url=ds.Tables[0].Rows[0]["check_url"].ToString();
				if(ds.Tables[0].Rows[0]["daily_process"].ToString()!="")
				{
					model.daily_process=int.Parse(ds.Tables[0].Rows[0]["daily_process"].ToString());
				}
				// IsReadOnly is converted by the same rule as disabled, and an empty value leaves
				// it untouched.
				if(ds.Tables[0].Rows[0]["IsReadOnly"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["IsReadOnly"].ToString()=="1")||(ds.Tables[0].Rows[0]["IsReadOnly"].ToString().ToLower()=="true"))
					{
						model.IsReadOnly=true;
					}
					else
					{
						model.IsReadOnly=false;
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
			strSql.Append("select tenant_id,corp_id,[type],code,[name],disabled,ordernum,website,check_url,daily_process,IsReadOnly ");
			strSql.Append(" FROM ome_dly_corp ");
			// A blank or whitespace strWhere returns the whole table; non-blank text is appended
			// after where verbatim, and a null strWhere throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
