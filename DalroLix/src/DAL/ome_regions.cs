/*
 * Builds SQL text for the ome_regions table by string concatenation and passes it to
 * DbHelperOleDb. Add inserts the non-null model fields, region_id included when set, plus
 * disabled, which is written as 1 or 0 every time. Update rewrites every column except region_id,
 * storing SQL null for null fields, and uses region_id only to pick the row. GetModel maps the
 * first matching row back into a model, turning the disabled column into a bool, and returns null
 * when nothing matches. Text goes through SqlText and DeleteList's ids through IdList; no state is
 * shared between calls.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Telverel.Print.DBUtility;//Please add references
namespace DalroLix.DAL
{
	/// <summary>
	/// 地区信息数据访问层
	/// </summary>
	public class ome_regions
	{
		public ome_regions()
		{}
		#region  BasicMethod

		/// <summary>
		/// 地区Id
		/// </summary>
		public int GetMaxId()
		{
			return Telverel.Print.DBUtility.DbHelperOleDb.GetMaxID("region_id", "ome_regions"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int region_id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from ome_regions");
			// region_id is an int, so only digits and an optional minus sign reach the SQL text.
			strSql.Append(" where region_id="+region_id+" ");
			return DbHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.ome_regions model)
		{
			StringBuilder strSql=new StringBuilder();
			// strSql1 holds column names and strSql2 the values in the same order, each followed
			// by a comma.
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			if (model.tenant_id != null)
			{
				strSql1.Append("tenant_id,");
				strSql2.Append(""+model.tenant_id+",");
			}
			if (model.region_id != null)
			{
				// The key column is inserted from the model when it has a value, so the caller can
				// supply the region_id.
				strSql1.Append("region_id,");
				strSql2.Append(""+model.region_id+",");
			}
			if (model.package != null)
			{
				strSql1.Append("package,");
				// Text values are quoted after SqlText doubles any single quotes inside them.
				strSql2.Append("'"+SqlText(model.package)+"',");
			}
			if (model.p_region_id != null)
			{
				strSql1.Append("p_region_id,");
				strSql2.Append(""+model.p_region_id+",");
			}
			if (model.region_path != null)
			{
				strSql1.Append("region_path,");
				strSql2.Append("'"+SqlText(model.region_path)+"',");
			}
			if (model.region_grade != null)
			{
				strSql1.Append("region_grade,");
				strSql2.Append(""+model.region_grade+",");
			}
			if (model.local_name != null)
			{
				strSql1.Append("local_name,");
				strSql2.Append("'"+SqlText(model.local_name)+"',");
			}
			if (model.en_name != null)
			{
				strSql1.Append("en_name,");
				strSql2.Append("'"+SqlText(model.en_name)+"',");
			}
			if (model.p_1 != null)
			{
				strSql1.Append("p_1,");
				strSql2.Append("'"+SqlText(model.p_1)+"',");
			}
			if (model.p_2 != null)
			{
				strSql1.Append("p_2,");
				strSql2.Append("'"+SqlText(model.p_2)+"',");
			}
			if (model.ordernum != null)
			{
				strSql1.Append("ordernum,");
				strSql2.Append(""+model.ordernum+",");
			}
				// disabled is appended unconditionally, so both lists hold at least one entry
				// before their last comma is removed; only true maps to 1 and every other value
				// maps to 0.
				strSql1.Append("disabled,");
				strSql2.Append(""+((model.disabled==true)?1:0)+",");
			strSql.Append("insert into ome_regions(");
			// Since disabled comes last, its comma is the one removed, e.g. "tenant_id,disabled,"
			// becomes "tenant_id,disabled".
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
		public bool Update(DalroLix.Model.ome_regions model)
		{
			StringBuilder strSql=new StringBuilder();
			// Every column but region_id is set, and a null model field becomes SQL null, clearing
			// the stored value.
			strSql.Append("update ome_regions set ");
			if (model.tenant_id != null)
			{
				strSql.Append("tenant_id="+model.tenant_id+",");
			}
			else
			{
				strSql.Append("tenant_id= null ,");
			}
			if (model.package != null)
			{
				strSql.Append("package='"+SqlText(model.package)+"',");
			}
			else
			{
				strSql.Append("package= null ,");
			}
			if (model.p_region_id != null)
			{
				strSql.Append("p_region_id="+model.p_region_id+",");
			}
			else
			{
				strSql.Append("p_region_id= null ,");
			}
			if (model.region_path != null)
			{
				strSql.Append("region_path='"+SqlText(model.region_path)+"',");
			}
			else
			{
				strSql.Append("region_path= null ,");
			}
			if (model.region_grade != null)
			{
				strSql.Append("region_grade="+model.region_grade+",");
			}
			else
			{
				strSql.Append("region_grade= null ,");
			}
			if (model.local_name != null)
			{
				strSql.Append("local_name='"+SqlText(model.local_name)+"',");
			}
			else
			{
				strSql.Append("local_name= null ,");
			}
			if (model.en_name != null)
			{
				strSql.Append("en_name='"+SqlText(model.en_name)+"',");
			}
			else
			{
				strSql.Append("en_name= null ,");
			}
			if (model.p_1 != null)
			{
				strSql.Append("p_1='"+SqlText(model.p_1)+"',");
			}
			else
			{
				strSql.Append("p_1= null ,");
			}
			if (model.p_2 != null)
			{
				strSql.Append("p_2='"+SqlText(model.p_2)+"',");
			}
			else
			{
				strSql.Append("p_2= null ,");
			}
			if (model.ordernum != null)
			{
				strSql.Append("ordernum="+model.ordernum+",");
			}
			else
			{
				strSql.Append("ordernum= null ,");
			}
				// disabled is always the last SET item, so the LastIndexOf(",") below finds its
				// trailing comma.
				strSql.Append("disabled="+((model.disabled==true)?1:0)+",");
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// region_id comes from the model and chooses the row; it is not part of the SET list,
			// so it cannot be changed here.
			strSql.Append(" where region_id="+ model.region_id+" ");
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
			// Returns true when at least one row was updated, and false when no row has the given
			// region_id.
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
		public bool Delete(int region_id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from ome_regions ");
			strSql.Append(" where region_id="+region_id+" " );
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
		public bool DeleteList(string region_idlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from ome_regions ");
			// IdList reparses each comma-separated element as an int, e.g. " 4, 09" becomes "4,9";
			// a non-numeric element throws before the delete runs.
			strSql.Append(" where region_id in ("+IdList(region_idlist) + ")  ");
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
		public DalroLix.Model.ome_regions GetModel(int region_id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" tenant_id,region_id,package,p_region_id,region_path,region_grade,local_name,en_name,p_1,p_2,ordernum,disabled ");
			strSql.Append(" from ome_regions ");
			strSql.Append(" where region_id="+region_id+" " );
			DalroLix.Model.ome_regions model=new DalroLix.Model.ome_regions();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			// Only the first row is read; an empty result gives null.
			if(ds.Tables[0].Rows.Count>0)
			{
				// An empty ToString marks DBNull, so the numeric field keeps its default.
				if(ds.Tables[0].Rows[0]["tenant_id"].ToString()!="")
				{
					model.tenant_id=int.Parse(ds.Tables[0].Rows[0]["tenant_id"].ToString());
				}
				if(ds.Tables[0].Rows[0]["region_id"].ToString()!="")
				{
					model.region_id=int.Parse(ds.Tables[0].Rows[0]["region_id"].ToString());
				}
				// Text columns are read with ToString, so DBNull becomes an empty string rather
				// than null.
				model.package=ds.Tables[0].Rows[0]["package"].ToString();
				if(ds.Tables[0].Rows[0]["p_region_id"].ToString()!="")
				{
					model.p_region_id=int.Parse(ds.Tables[0].Rows[0]["p_region_id"].ToString());
				}
				model.region_path=ds.Tables[0].Rows[0]["region_path"].ToString();
				if(ds.Tables[0].Rows[0]["region_grade"].ToString()!="")
				{
					model.region_grade=int.Parse(ds.Tables[0].Rows[0]["region_grade"].ToString());
				}
				model.local_name=ds.Tables[0].Rows[0]["local_name"].ToString();
				model.en_name=ds.Tables[0].Rows[0]["en_name"].ToString();
				model.p_1=ds.Tables[0].Rows[0]["p_1"].ToString();
				model.p_2=ds.Tables[0].Rows[0]["p_2"].ToString();
				if(ds.Tables[0].Rows[0]["ordernum"].ToString()!="")
				{
					model.ordernum=int.Parse(ds.Tables[0].Rows[0]["ordernum"].ToString());
				}
				// DBNull leaves disabled at its default; otherwise "1", or "true" in any letter
				// case (a bool column gives "True"), sets true, and any other text such as "0" or
				// "False" sets false.
				if(ds.Tables[0].Rows[0]["disabled"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["disabled"].ToString()=="1")||(ds.Tables[0].Rows[0]["disabled"].ToString().ToLower()=="true"))
					{
					model.disabled=true;
					}
					else
					{
						model.disabled=false;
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
			strSql.Append("select tenant_id,region_id,package,p_region_id,region_path,region_grade,local_name,en_name,p_1,p_2,ordernum,disabled ");
			strSql.Append(" FROM ome_regions ");
			// strWhere is inserted as given after " where "; a blank value leaves out the filter
			// and returns every row.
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
			// Doubles each single quote so the value stays inside its quoted SQL literal, e.g.
			// it's becomes it''s.
			return value.Replace("'", "''");
		}

		/// <summary>
		/// 规范以逗号分隔的整数Id列表
		/// </summary>
		private static string IdList(string list)
		{
			string[] parts = list.Split(',');
			for (int i = 0; i < parts.Length; i++)
			{
				// Invariant-culture parsing and formatting trims and normalises each id, e.g. "
				// 012 " gives "12"; values outside the int range throw OverflowException.
				parts[i] = int.Parse(parts[i].Trim(), System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
			}
			return string.Join(",", parts);
		}

		#endregion  BasicMethod
	}
}
