/*
 * Reads and writes the ProductPos table (pos_id, bn, pos) through DbHelperOleDb by assembling SQL
 * text. Integer ids are concatenated directly. String values are quoted after SqlText doubles
 * their single quotes, and id lists pass through IdList, which reparses each entry as an integer.
 * Add writes only non-null fields, while Update rewrites both columns and matches on pos_id.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Telverel.Print.DBUtility;
namespace DalroLix.DAL
{
	/// <summary>
	/// 数据访问类:ProductPos
	/// </summary>
	public class ProductPos
	{
		public ProductPos()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// Delegates to the helper with the key column name and the table name.
		return Telverel.Print.DBUtility.DbHelperOleDb.GetMaxID("pos_id", "ProductPos"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int pos_id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from ProductPos");
            strSql.Append(" where pos_id=" + pos_id+ " ");
			return Telverel.Print.DBUtility.DbHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.ProductPos model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// A null field is left out of both the column list and the values list, so the two
			// stay aligned pair by pair.
			if (model.bn != null)
			{
				strSql1.Append("bn,");
				strSql2.Append("'"+SqlText(model.bn)+"',");
			}
			if (model.pos != null)
			{
				strSql1.Append("pos,");
				strSql2.Append("'"+SqlText(model.pos)+"',");
			}
			// With bn "A1" and pos "B'2", the statement becomes insert into ProductPos(bn,pos)
			// values ('A1','B''2').
			strSql.Append("insert into ProductPos(");
			// Remove drops the trailing comma. At least one of bn and pos must be non-null;
			// otherwise Length-1 is -1 and Remove throws ArgumentOutOfRangeException.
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
		public bool Update(DalroLix.Model.ProductPos model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ProductPos set ");
			if (model.bn != null)
			{
				strSql.Append("bn='"+SqlText(model.bn)+"',");
			}
			else
			{
				// Unlike Add, a null field is written as SQL null, so Update always sets both
				// columns.
				strSql.Append("bn= null ,");
			}
			if (model.pos != null)
			{
				strSql.Append("pos='"+SqlText(model.pos)+"',");
			}
			else
			{
				strSql.Append("pos= null ,");
			}
			// Each branch ends with a comma, so the last comma is the trailing one; removing it
			// closes the set list.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where pos_id="+model.pos_id); 
			int rowsAffected=Telverel.Print.DBUtility.DbHelperOleDb.ExecuteSql(strSql.ToString());
			// False means no row has this pos_id.
			if (rowsAffected > 0)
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
		public bool Delete(int pos_id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from ProductPos ");
            strSql.Append(" where pos_id=" + pos_id); 
			int rowsAffected=Telverel.Print.DBUtility.DbHelperOleDb.ExecuteSql(strSql.ToString());
			if (rowsAffected > 0)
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
		public bool DeleteList(string pos_idlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from ProductPos ");
			// IdList reparses the list, so " 3, 07" becomes "3,7". A blank or non-numeric entry
			// throws FormatException before any SQL runs.
			strSql.Append(" where pos_id in ("+IdList(pos_idlist) + ")  ");
			int rowsAffected=Telverel.Print.DBUtility.DbHelperOleDb.ExecuteSql(strSql.ToString());
			if (rowsAffected > 0)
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
		public DalroLix.Model.ProductPos GetModel(int pos_id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" pos_id,bn,pos ");
			strSql.Append(" from ProductPos ");
			strSql.Append(" where pos_id="+ pos_id);
			DalroLix.Model.ProductPos model=new DalroLix.Model.ProductPos();
			DataSet ds=Telverel.Print.DBUtility.DbHelperOleDb.Query(strSql.ToString());
			// When no row matches, null is returned; otherwise the cells are copied, with DBNull
			// text becoming empty strings.
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["pos_id"].ToString()!="")
				{
					model.pos_id=int.Parse(ds.Tables[0].Rows[0]["pos_id"].ToString());
				}
				model.bn=ds.Tables[0].Rows[0]["bn"].ToString();
				model.pos=ds.Tables[0].Rows[0]["pos"].ToString();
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
			strSql.Append("select pos_id,bn,pos ");
			strSql.Append(" FROM ProductPos ");
			// When strWhere is not blank it is appended after where unchanged; a null strWhere
			// throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return Telverel.Print.DBUtility.DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod

		private static string SqlText(string value)
		{
			// Doubling each single quote keeps the value inside its quoted literal, e.g. O'Hara
			// becomes O''Hara. A null value throws, so callers check for null first.
			return value.Replace("'", "''");
		}

		private static string IdList(string list)
		{
			// Each entry is trimmed, parsed with the invariant culture and formatted back, so the
			// result holds only integers and commas. An out-of-range number throws
			// OverflowException.
			string[] items = list.Split(',');
			for (int i = 0; i < items.Length; i++)
			{
				items[i] = int.Parse(items[i].Trim(), System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
			}
			return string.Join(",", items);
		}
	}
}
