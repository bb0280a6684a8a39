/*
 * Builds SQL text for the Rules table and runs it through DbHelperOleDb. Add inserts only the
 * columns whose properties are non-null, while Update writes all seven columns and sends a null
 * property as SQL null. String values go through EscapeSql, which doubles single quotes; Priority
 * and DeleteStatus are written unquoted. GetModel maps one row back into a model, or returns null,
 * and GetList adds a caller-supplied where clause.
 */
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
namespace DalroLix.DAL {
	public class Rules	{
		public Rules()
		{}
		#region  BasicMethod

		/// <summary>
		/// 根据条件获取ID
		/// </summary>
		public int GetMaxId()
		{
		// Passes the key column name and the table name to the helper.
		return Telverel.Print.DBUtility.DbHelperOleDb.GetMaxID("ID", "Rules"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Rules");
			// The int id is placed straight into the text, so 5 gives "where ID=5".
			strSql.Append(" where ID="+ID+" ");
			return Telverel.Print.DBUtility.DbHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.Rules model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// Each non-null property adds its column name to strSql1 and its value to strSql2 in
			// the same order, so the two lists stay aligned.
			if (model.ProvinceName != null)
			{
				strSql1.Append("ProvinceName,");
				strSql2.Append("'"+EscapeSql(model.ProvinceName)+"',");
			}
			if (model.CityName != null)
			{
				strSql1.Append("CityName,");
				strSql2.Append("'"+EscapeSql(model.CityName)+"',");
			}
			if (model.AreaName != null)
			{
				strSql1.Append("AreaName,");
				strSql2.Append("'"+EscapeSql(model.AreaName)+"',");
			}
			if (model.SurfaceName != null)
			{
				strSql1.Append("SurfaceName,");
				strSql2.Append("'"+EscapeSql(model.SurfaceName)+"',");
			}
			if (model.Priority != null)
			{
				strSql1.Append("Priority,");
				// Numeric values are not quoted, so Priority 3 appends "3,".
				strSql2.Append(""+model.Priority+",");
			}
			if (model.NoSendAdd != null)
			{
				strSql1.Append("NoSendAdd,");
				strSql2.Append("'"+EscapeSql(model.NoSendAdd)+"',");
			}
			if (model.DeleteStatus != null)
			{
				strSql1.Append("DeleteStatus,");
				strSql2.Append(""+model.DeleteStatus+",");
			}
			strSql.Append("insert into Rules(");
			// Remove drops the trailing comma. At least one property must be set: with none set,
			// Length-1 is -1 and Remove throws ArgumentOutOfRangeException.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
            Telverel.Print.DBUtility.DbHelperOleDb.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.Rules model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Rules set ");
			// All seven columns are always written. With only ProvinceName "X" set, the text
			// becomes "update Rules set ProvinceName='X',CityName= null ,... DeleteStatus= null ,"
			// before the last comma is trimmed.
			if (model.ProvinceName != null)
			{
				strSql.Append("ProvinceName='"+EscapeSql(model.ProvinceName)+"',");
			}
			else
			{
				strSql.Append("ProvinceName= null ,");
			}
			if (model.CityName != null)
			{
				strSql.Append("CityName='"+EscapeSql(model.CityName)+"',");
			}
			else
			{
				strSql.Append("CityName= null ,");
			}
			if (model.AreaName != null)
			{
				strSql.Append("AreaName='"+EscapeSql(model.AreaName)+"',");
			}
			else
			{
				strSql.Append("AreaName= null ,");
			}
			if (model.SurfaceName != null)
			{
				strSql.Append("SurfaceName='"+EscapeSql(model.SurfaceName)+"',");
			}
			else
			{
				strSql.Append("SurfaceName= null ,");
			}
			if (model.Priority != null)
			{
				strSql.Append("Priority="+model.Priority+",");
			}
			else
			{
				strSql.Append("Priority= null ,");
			}
			if (model.NoSendAdd != null)
			{
				strSql.Append("NoSendAdd='"+EscapeSql(model.NoSendAdd)+"',");
			}
			else
			{
				strSql.Append("NoSendAdd= null ,");
			}
			if (model.DeleteStatus != null)
			{
				strSql.Append("DeleteStatus="+model.DeleteStatus+",");
			}
			else
			{
				strSql.Append("DeleteStatus= null ,");
			}
			// Every branch above appends a comma, so LastIndexOf always finds one to remove before
			// the where clause.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where ID="+ model.ID+"");
			// Returns true only when at least one row had that ID.
			int rows=Telverel.Print.DBUtility.DbHelperOleDb.ExecuteSql(strSql.ToString());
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
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Rules ");
			strSql.Append(" where ID="+ID+"" );
			int rows=Telverel.Print.DBUtility.DbHelperOleDb.ExecuteSql(strSql.ToString());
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
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("delete from Rules ");
			// The same list goes to IdListParameters.Add and then, as an array, to ExecuteSql, so
			// whatever Add places in it is bound with the text it returns.
			strSql.Append(" where ID in ("+IdListParameters.Add(parameters, "ID", IDlist) + ")  ");
			int rows=Telverel.Print.DBUtility.DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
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
		public DalroLix.Model.Rules GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" ID,ProvinceName,CityName,AreaName,SurfaceName,Priority,NoSendAdd,DeleteStatus ");
			strSql.Append(" from Rules ");
			strSql.Append(" where ID="+ID+"" );
			DalroLix.Model.Rules model=new DalroLix.Model.Rules();
			DataSet ds=Telverel.Print.DBUtility.DbHelperOleDb.Query(strSql.ToString());
			// If no row has this ID, the method returns null. DBNull string columns become "", and
			// empty Priority or DeleteStatus values are left unset.
			if(ds.Tables[0].Rows.Count>0)
			{
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID =int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
				model.ProvinceName=ds.Tables[0].Rows[0]["ProvinceName"].ToString();
				model.CityName=ds.Tables[0].Rows[0]["CityName"].ToString();
				model.AreaName=ds.Tables[0].Rows[0]["AreaName"].ToString();
				model.SurfaceName=ds.Tables[0].Rows[0]["SurfaceName"].ToString();
				if(ds.Tables[0].Rows[0]["Priority"].ToString()!="")
				{
					model.Priority=int.Parse(ds.Tables[0].Rows[0]["Priority"].ToString());
				}
				model.NoSendAdd=ds.Tables[0].Rows[0]["NoSendAdd"].ToString();
				if(ds.Tables[0].Rows[0]["DeleteStatus"].ToString()!="")
				{
					model.DeleteStatus=int.Parse(ds.Tables[0].Rows[0]["DeleteStatus"].ToString());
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
			strSql.Append("select ID,ProvinceName,CityName,AreaName,SurfaceName,Priority,NoSendAdd,DeleteStatus ");
			strSql.Append(" FROM Rules ");
			// A whitespace-only filter adds no where clause, and a null strWhere throws
			// NullReferenceException at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            return Telverel.Print.DBUtility.DbHelperOleDb.Query(strSql.ToString());
		}

		private static string EscapeSql(string value)
		{
			// Doubles each single quote so the value stays inside its literal: a'b becomes a''b.
			return value.Replace("'", "''");
		}

		#endregion  BasicMethod
	}
}
