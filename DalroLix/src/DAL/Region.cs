/*
 * Reads and writes rows of the Region table through DbHelperOleDb and the DalroLix.Model.Region
 * model. Unlike the other data classes, the key RegionId is inserted from the model rather than
 * left out, and Update never changes it, using it only to find the row. The columns Type and Name
 * are written in brackets in SQL but read without brackets from the returned DataTable. OleDb
 * binds parameters by position, so the parameter lists follow the order of their placeholders.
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
	/// 数据访问类:Region
	/// </summary>
	public class Region
	{
		public Region()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			return DbHelperOleDb.GetMaxID("RegionId", "Region");
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int RegionId)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Region");
			strSql.Append(" where RegionId=@RegionId ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@RegionId", RegionId)};
			return DbHelperOleDb.Exists(strSql.ToString(), parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.Region model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			// RegionId is an inserted column here, so when the model carries a key, that value is
			// stored as the row's RegionId.
			if (model.RegionId != null)
			{
				strSql1.Append("RegionId,");
				strSql2.Append("@RegionId,");
				parameters.Add(new OleDbParameter("@RegionId", model.RegionId));
			}
			if (model.Type != null)
			{
				// The brackets make the engine read Type and Name as column names; the parameter
				// names need none.
				strSql1.Append("[Type],");
				strSql2.Append("@Type,");
				parameters.Add(new OleDbParameter("@Type", model.Type));
			}
			if (model.Name != null)
			{
				strSql1.Append("[Name],");
				strSql2.Append("@Name,");
				parameters.Add(new OleDbParameter("@Name", model.Name));
			}
			if (model.ParentId != null)
			{
				strSql1.Append("ParentId,");
				strSql2.Append("@ParentId,");
				parameters.Add(new OleDbParameter("@ParentId", model.ParentId));
			}
			if (model.ZipCode != null)
			{
				strSql1.Append("ZipCode,");
				strSql2.Append("@ZipCode,");
				parameters.Add(new OleDbParameter("@ZipCode", model.ZipCode));
			}
			// With RegionId 11 and Name set, the statement becomes insert into
			// Region(RegionId,[Name]) values (@RegionId,@Name). If every property is null,
			// Remove(-1) throws ArgumentOutOfRangeException.
			strSql.Append("insert into Region(");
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
		public bool Update(DalroLix.Model.Region model)
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			// RegionId has no assignment in the set list, so an update can never move a row to
			// another key.
			strSql.Append("update Region set ");
			if (model.Type != null)
			{
				strSql.Append("[Type]=@Type,");
				parameters.Add(new OleDbParameter("@Type", model.Type));
			}
			else
			{
				// A null Type is stored as SQL null, so each update writes all four non-key
				// columns.
				strSql.Append("[Type]= null ,");
			}
			if (model.Name != null)
			{
				strSql.Append("[Name]=@Name,");
				parameters.Add(new OleDbParameter("@Name", model.Name));
			}
			else
			{
				strSql.Append("[Name]= null ,");
			}
			if (model.ParentId != null)
			{
				strSql.Append("ParentId=@ParentId,");
				parameters.Add(new OleDbParameter("@ParentId", model.ParentId));
			}
			else
			{
				strSql.Append("ParentId= null ,");
			}
			if (model.ZipCode != null)
			{
				strSql.Append("ZipCode=@ZipCode,");
				parameters.Add(new OleDbParameter("@ZipCode", model.ZipCode));
			}
			else
			{
				strSql.Append("ZipCode= null ,");
			}
			// The last comma is always the one after the ZipCode assignment, because every branch
			// above appends one.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where RegionId=@RegionId ");
			// Added after the four column parameters because @RegionId is the last placeholder in
			// the text.
			parameters.Add(new OleDbParameter("@RegionId", model.RegionId));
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
		public bool Delete(int RegionId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Region ");
			strSql.Append(" where RegionId=@RegionId " );
			OleDbParameter[] parameters = {
					new OleDbParameter("@RegionId", RegionId)};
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
		public bool DeleteList(string RegionIdlist )
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("delete from Region ");
			// The list must hold integers only; "3,,4" fails on its empty middle entry with
			// FormatException before the delete runs.
			strSql.Append(" where RegionId in ("+IdListParameters.Add(parameters, "RegionId", RegionIdlist) + ")  ");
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
		public DalroLix.Model.Region GetModel(int RegionId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" RegionId,[Type],[Name],ParentId,ZipCode ");
			strSql.Append(" from Region ");
			strSql.Append(" where RegionId=@RegionId " );
			OleDbParameter[] parameters = {
					new OleDbParameter("@RegionId", RegionId)};
			DalroLix.Model.Region model=new DalroLix.Model.Region();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString(), parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// RegionId and ParentId are parsed as int here, so a stored value beyond the int
				// range throws OverflowException.
				if(ds.Tables[0].Rows[0]["RegionId"].ToString()!="")
				{
					model.RegionId=int.Parse(ds.Tables[0].Rows[0]["RegionId"].ToString());
				}
				// The DataTable column is named Type without brackets; an empty string means the
				// column was null, and Type then keeps its default.
				if(ds.Tables[0].Rows[0]["Type"].ToString()!="")
				{
					model.Type=int.Parse(ds.Tables[0].Rows[0]["Type"].ToString());
				}
				// Name and ZipCode come back as empty strings for database nulls.
				model.Name=ds.Tables[0].Rows[0]["Name"].ToString();
				if(ds.Tables[0].Rows[0]["ParentId"].ToString()!="")
				{
					model.ParentId=int.Parse(ds.Tables[0].Rows[0]["ParentId"].ToString());
				}
				model.ZipCode=ds.Tables[0].Rows[0]["ZipCode"].ToString();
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
			strSql.Append("select RegionId,[Type],[Name],ParentId,ZipCode ");
			strSql.Append(" FROM Region ");
			// A null strWhere throws at Trim. Blank text lists all regions, and other text is
			// appended as the where clause exactly as written.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
