/*
 * Data access for a key/value settings table whose key is the text column conf_key. Every key and
 * value is quoted into SQL text after SqlText doubles its single quotes, except in DeleteList,
 * which uses command parameters. GetModel returns the matching pair or null, and Update rewrites
 * only the value for an existing key.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using Telverel.Print.DBUtility;//Please add references
namespace DalroLix.DAL
{
	/// <summary>
	/// 数据访问类:app_config
	/// </summary>
	public class app_config
	{
		public app_config()
		{}
		#region  BasicMethod
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string conf_key)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from app_config");
			// The key is quoted after escaping, so a key like a'b is sent as 'a''b'.
			strSql.Append(" where conf_key='"+SqlText(conf_key)+"' ");
			return DbHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.app_config model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// A null key or value is left out of the insert. If both are null, the column list is
			// empty and the Remove(-1) below throws.
			if (model.conf_key != null)
			{
				strSql1.Append("conf_key,");
				strSql2.Append("'"+SqlText(model.conf_key)+"',");
			}
			if (model.conf_value != null)
			{
				strSql1.Append("conf_value,");
				strSql2.Append("'"+SqlText(model.conf_value)+"',");
			}
			strSql.Append("insert into app_config(");
			// Drops the comma that follows the last column and value.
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
		public bool Update(DalroLix.Model.app_config model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update app_config set ");
			// conf_value is the only column written; a null value stores SQL null.
			if (model.conf_value != null)
			{
				strSql.Append("conf_value='"+SqlText(model.conf_value)+"',");
			}
			else
			{
				strSql.Append("conf_value= null ,");
			}
			// There is just one clause, so this removes its trailing comma.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// A null conf_key passes through SqlText as null and concatenates to '', so the update
			// targets rows with an empty key.
			strSql.Append(" where conf_key='"+SqlText(model.conf_key)+"' ");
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
		public bool Delete(string conf_key)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from app_config ");
			strSql.Append(" where conf_key='"+SqlText(conf_key)+"' ");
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
		public bool DeleteList(string conf_keylist )
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("delete from app_config ");
			// AddText is the text-key variant: it fills parameters from conf_keylist and returns
			// the text for the IN list.
			strSql.Append(" where conf_key in ("+IdListParameters.AddText(parameters, "conf_key", conf_keylist) + ")  ");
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
		public DalroLix.Model.app_config GetModel(string conf_key)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" conf_key,conf_value ");
			strSql.Append(" from app_config ");
			strSql.Append(" where conf_key='"+SqlText(conf_key)+"' ");
			DalroLix.Model.app_config model=new DalroLix.Model.app_config();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			// Only the first matching row is read; a NULL conf_value comes back as "".
			if(ds.Tables[0].Rows.Count>0)
			{
				model.conf_key=ds.Tables[0].Rows[0]["conf_key"].ToString();
				model.conf_value=ds.Tables[0].Rows[0]["conf_value"].ToString();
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
			strSql.Append("select conf_key,conf_value ");
			strSql.Append(" FROM app_config ");
			// A non-blank filter is appended verbatim; a null filter throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}
		#endregion  BasicMethod

		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		private static string SqlText(string value)
		{
			// Escapes by doubling single quotes; a null input returns null.
			return value == null ? null : value.Replace("'", "''");
		}
	}
}
