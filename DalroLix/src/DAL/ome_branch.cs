/*
 * Maps rows of the ome_branch table, keyed by branch_id, to and from DalroLix.Model.ome_branch
 * objects through DbHelperOleDb. Add and Update assemble parameterized SQL in a StringBuilder and
 * add each OleDbParameter in the same order as its placeholder, because OleDb binds by position.
 * Update and Delete target one branch_id, and DeleteList a list of ids the caller supplies.
 * GetModel turns the first matching row back into a model, skipping empty values and reading
 * boolean columns from "1" or "true", while GetList returns rows filtered by raw condition text.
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
	/// 数据访问类:ome_branch
	/// </summary>
	public class ome_branch
	{
		public ome_branch()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			// Passes the key column name and the table name to the helper and returns its result
			// unchanged.
			return DbHelperOleDb.GetMaxID("branch_id", "ome_branch");
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int branch_id)
		{
			// count(1) counts the matching rows; DbHelperOleDb.Exists turns that count into true
			// or false.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from ome_branch");
			strSql.Append(" where branch_id=@branch_id ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@branch_id", branch_id)};
			return DbHelperOleDb.Exists(strSql.ToString(), parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.ome_branch model)
		{
			// strSql1 collects column names and strSql2 the matching placeholders, so position k
			// in each list refers to the same column.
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
			// branch_id is written only when supplied; when it is null the column is left to the
			// database. Add returns nothing, so the caller does not learn which id the row
			// received.
			if (model.branch_id != null)
			{
				strSql1.Append("branch_id,");
				strSql2.Append("@branch_id,");
				parameters.Add(new OleDbParameter("@branch_id", model.branch_id));
			}
			if (model.name != null)
			{
				// The brackets delimit the identifier so the provider reads name as a column name.
				// GetModel later reads the DataTable column as plain "name", without brackets.
				strSql1.Append("[name],");
				strSql2.Append("@name,");
				parameters.Add(new OleDbParameter("@name", model.name));
			}
			// disabled, sex and filter_order_taker are appended with no null check. The column
			// list is therefore never empty, and the trailing-comma Remove below always has a
			// comma to drop.
			strSql1.Append("disabled,");
			strSql2.Append("@disabled,");
			parameters.Add(new OleDbParameter("@disabled", model.disabled));
			if (model.address != null)
			{
				strSql1.Append("address,");
				strSql2.Append("@address,");
				parameters.Add(new OleDbParameter("@address", model.address));
			}
			if (model.zip != null)
			{
				strSql1.Append("zip,");
				strSql2.Append("@zip,");
				parameters.Add(new OleDbParameter("@zip", model.zip));
			}
			if (model.phone != null)
			{
				strSql1.Append("phone,");
				strSql2.Append("@phone,");
				parameters.Add(new OleDbParameter("@phone", model.phone));
			}
			if (model.uname != null)
			{
				strSql1.Append("uname,");
				strSql2.Append("@uname,");
				parameters.Add(new OleDbParameter("@uname", model.uname));
			}
			if (model.cellphone != null)
			{
				strSql1.Append("cellphone,");
				strSql2.Append("@cellphone,");
				parameters.Add(new OleDbParameter("@cellphone", model.cellphone));
			}
			strSql1.Append("sex,");
			strSql2.Append("@sex,");
			parameters.Add(new OleDbParameter("@sex", model.sex));
			if (model.memo != null)
			{
				strSql1.Append("memo,");
				strSql2.Append("@memo,");
				parameters.Add(new OleDbParameter("@memo", model.memo));
			}
			if (model.filter_words != null)
			{
				strSql1.Append("filter_words,");
				strSql2.Append("@filter_words,");
				parameters.Add(new OleDbParameter("@filter_words", model.filter_words));
			}
			strSql1.Append("filter_order_taker,");
			strSql2.Append("@filter_order_taker,");
			parameters.Add(new OleDbParameter("@filter_order_taker", model.filter_order_taker));
			if (model.order_taker_prefix != null)
			{
				strSql1.Append("order_taker_prefix,");
				strSql2.Append("@order_taker_prefix,");
				parameters.Add(new OleDbParameter("@order_taker_prefix", model.order_taker_prefix));
			}
			if (model.order_taker_suffix != null)
			{
				strSql1.Append("order_taker_suffix,");
				strSql2.Append("@order_taker_suffix,");
				parameters.Add(new OleDbParameter("@order_taker_suffix", model.order_taker_suffix));
			}
			// Example: with only tenant_id and name non-null, this gives insert into
			// ome_branch(tenant_id,[name],disabled,sex,filter_order_taker) values
			// (@tenant_id,@name,@disabled,@sex,@filter_order_taker).
			strSql.Append("insert into ome_branch(");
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
		public bool Update(DalroLix.Model.ome_branch model)
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("update ome_branch set ");
			// Each nullable column is either bound to a parameter or set to the literal null,
			// which adds no parameter, so the parameter list stays aligned with the @ placeholders
			// in order. branch_id is left out of the SET list because it selects the row.
			if (model.tenant_id != null)
			{
				strSql.Append("tenant_id=@tenant_id,");
				parameters.Add(new OleDbParameter("@tenant_id", model.tenant_id));
			}
			else
			{
				strSql.Append("tenant_id= null ,");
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
			if (model.address != null)
			{
				strSql.Append("address=@address,");
				parameters.Add(new OleDbParameter("@address", model.address));
			}
			else
			{
				strSql.Append("address= null ,");
			}
			if (model.zip != null)
			{
				strSql.Append("zip=@zip,");
				parameters.Add(new OleDbParameter("@zip", model.zip));
			}
			else
			{
				strSql.Append("zip= null ,");
			}
			if (model.phone != null)
			{
				strSql.Append("phone=@phone,");
				parameters.Add(new OleDbParameter("@phone", model.phone));
			}
			else
			{
				strSql.Append("phone= null ,");
			}
			if (model.uname != null)
			{
				strSql.Append("uname=@uname,");
				parameters.Add(new OleDbParameter("@uname", model.uname));
			}
			else
			{
				strSql.Append("uname= null ,");
			}
			if (model.cellphone != null)
			{
				strSql.Append("cellphone=@cellphone,");
				parameters.Add(new OleDbParameter("@cellphone", model.cellphone));
			}
			else
			{
				strSql.Append("cellphone= null ,");
			}
			strSql.Append("sex=@sex,");
			parameters.Add(new OleDbParameter("@sex", model.sex));
			if (model.memo != null)
			{
				strSql.Append("memo=@memo,");
				parameters.Add(new OleDbParameter("@memo", model.memo));
			}
			else
			{
				strSql.Append("memo= null ,");
			}
			if (model.filter_words != null)
			{
				strSql.Append("filter_words=@filter_words,");
				parameters.Add(new OleDbParameter("@filter_words", model.filter_words));
			}
			else
			{
				strSql.Append("filter_words= null ,");
			}
			strSql.Append("filter_order_taker=@filter_order_taker,");
			parameters.Add(new OleDbParameter("@filter_order_taker", model.filter_order_taker));
			if (model.order_taker_prefix != null)
			{
				strSql.Append("order_taker_prefix=@order_taker_prefix,");
				parameters.Add(new OleDbParameter("@order_taker_prefix", model.order_taker_prefix));
			}
			else
			{
				strSql.Append("order_taker_prefix= null ,");
			}
			if (model.order_taker_suffix != null)
			{
				strSql.Append("order_taker_suffix=@order_taker_suffix,");
				parameters.Add(new OleDbParameter("@order_taker_suffix", model.order_taker_suffix));
			}
			else
			{
				strSql.Append("order_taker_suffix= null ,");
			}
			// The trailing comma must be removed before the WHERE clause is appended; at this
			// point LastIndexOf finds the comma after order_taker_suffix, which is the final
			// character.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where branch_id=@branch_id ");
			// The key parameter is added last because its placeholder is the last one in the
			// statement. Adding it earlier would, under positional binding, feed branch_id into a
			// SET column.
			parameters.Add(new OleDbParameter("@branch_id", model.branch_id));
			// false means no row has this branch_id; the update does not create a missing row.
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
		public bool Delete(int branch_id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from ome_branch ");
			strSql.Append(" where branch_id=@branch_id " );
			OleDbParameter[] parameters = {
					new OleDbParameter("@branch_id", branch_id)};
			// Returns true only when a row was removed, so deleting an id that does not exist
			// gives false.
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
		public bool DeleteList(string branch_idlist )
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("delete from ome_branch ");
			// IdListParameters.Add receives the parameter list and returns the text placed inside
			// IN (...). That same list is then passed to ExecuteSql, so the placeholders in the
			// returned text and the list entries must match in number and order.
			strSql.Append(" where branch_id in ("+IdListParameters.Add(parameters, "branch_id", branch_idlist) + ")  ");
			// Returns true when at least one listed id was deleted, even if others were not found.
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
		public DalroLix.Model.ome_branch GetModel(int branch_id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" tenant_id,branch_id,[name],disabled,address,zip,phone,uname,cellphone,sex,memo,filter_words,filter_order_taker,order_taker_prefix,order_taker_suffix ");
			strSql.Append(" from ome_branch ");
			strSql.Append(" where branch_id=@branch_id " );
			OleDbParameter[] parameters = {
					new OleDbParameter("@branch_id", branch_id)};
			DalroLix.Model.ome_branch model=new DalroLix.Model.ome_branch();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString(), parameters);
			// If no row is found the method returns null; otherwise each column is copied in turn
			// into the new model.
			if(ds.Tables[0].Rows.Count>0)
			{
				// DBNull converts to an empty string, so a NULL integer column is skipped and
				// keeps the model's default. Non-numeric text makes int.Parse throw.
				if(ds.Tables[0].Rows[0]["tenant_id"].ToString()!="")
				{
					model.tenant_id=int.Parse(ds.Tables[0].Rows[0]["tenant_id"].ToString());
				}
				if(ds.Tables[0].Rows[0]["branch_id"].ToString()!="")
				{
					model.branch_id=int.Parse(ds.Tables[0].Rows[0]["branch_id"].ToString());
				}
				// Text columns are copied as they are, which turns a NULL into an empty string
				// rather than null.
				model.name=ds.Tables[0].Rows[0]["name"].ToString();
				if(ds.Tables[0].Rows[0]["disabled"].ToString()!="")
				{
					// Only "1" or a case-insensitive "true" yields true. Any other non-empty text,
					// such as "0" or "False", yields false, and an empty value leaves the property
					// untouched.
					if((ds.Tables[0].Rows[0]["disabled"].ToString()=="1")||(ds.Tables[0].Rows[0]["disabled"].ToString().ToLower()=="true"))
					{
						model.disabled=true;
					}
					else
					{
						model.disabled=false;
					}
				}
				model.address=ds.Tables[0].Rows[0]["address"].ToString();
				model.zip=ds.Tables[0].Rows[0]["zip"].ToString();
				model.phone=ds.Tables[0].Rows[0]["phone"].ToString();
				model.uname=ds.Tables[0].Rows[0]["uname"].ToString();
				model.cellphone=ds.Tables[0].Rows[0]["cellphone"].ToString();
				if(ds.Tables[0].Rows[0]["sex"].ToString()!="")
				{
					// sex is converted by the same rule as disabled.
					if((ds.Tables[0].Rows[0]["sex"].ToString()=="1")||(ds.Tables[0].Rows[0]["sex"].ToString().ToLower()=="true"))
					{
						model.sex=true;
					}
					else
					{
						model.sex=false;
					}
				}
				model.memo=ds.Tables[0].Rows[0]["memo"].ToString();
				model.filter_words=ds.Tables[0].Rows[0]["filter_words"].ToString();
				if(ds.Tables[0].Rows[0]["filter_order_taker"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["filter_order_taker"].ToString()=="1")||(ds.Tables[0].Rows[0]["filter_order_taker"].ToString().ToLower()=="true"))
					{
						model.filter_order_taker=true;
					}
					else
					{
						model.filter_order_taker=false;
					}
				}
				model.order_taker_prefix=ds.Tables[0].Rows[0]["order_taker_prefix"].ToString();
				model.order_taker_suffix=ds.Tables[0].Rows[0]["order_taker_suffix"].ToString();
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
			// The column list matches the one in GetModel, including the bracketed [name].
			strSql.Append("select tenant_id,branch_id,[name],disabled,address,zip,phone,uname,cellphone,sex,memo,filter_words,filter_order_taker,order_taker_prefix,order_taker_suffix ");
			strSql.Append(" FROM ome_branch ");
			// A blank or whitespace strWhere returns the whole table; otherwise the text follows
			// where verbatim. A null strWhere throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
