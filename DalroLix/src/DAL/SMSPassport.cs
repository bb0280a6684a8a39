/*
 * Maps the SMSPassport table to DalroLix.Model.SMSPassport, building SQL text by concatenation and
 * running it through DbHelperOleDb. String values are quoted after SqlText doubles their single
 * quotes, integer keys are appended bare, and id lists are normalised by IdList. Add inserts only
 * non-null fields, KeyId included. Update rewrites every non-key column and matches on KeyId, and
 * the parameterless Delete clears the whole table. Some statements wrap KeyId, State and Password
 * in square brackets.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Telverel.Print.DBUtility;
namespace DalroLix.DAL
{
	/// <summary>
	/// 数据访问类:SMSPassport
	/// </summary>
	public class SMSPassport
	{
		public SMSPassport()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// Passes the key column and table name to the helper.
		return Telverel.Print.DBUtility.DbHelperOleDb.GetMaxID("KeyId", "SMSPassport"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int KeyId)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SMSPassport");
            // The id is an int, so concatenating it adds only digits and an optional sign.
            strSql.Append(" where KeyId=" + KeyId+ " ");
			return Telverel.Print.DBUtility.DbHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.SMSPassport model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// KeyId is written as a bare numeral into the bracketed [KeyId] column.
			if (model.KeyId != null)
			{
				strSql1.Append("[KeyId],");
				strSql2.Append(""+model.KeyId+",");
			}
			// Each further non-null field adds its column name and its quoted, escaped value at
			// the same position in the two builders; null fields are omitted from both.
			if (model.Owner != null)
			{
				strSql1.Append("Owner,");
				strSql2.Append("'"+SqlText(model.Owner)+"',");
			}
			if (model.Email != null)
			{
				strSql1.Append("Email,");
				strSql2.Append("'"+SqlText(model.Email)+"',");
			}
			if (model.Phone != null)
			{
				strSql1.Append("Phone,");
				strSql2.Append("'"+SqlText(model.Phone)+"',");
			}
			if (model.Mobile != null)
			{
				strSql1.Append("Mobile,");
				strSql2.Append("'"+SqlText(model.Mobile)+"',");
			}
			if (model.State != null)
			{
				strSql1.Append("[State],");
				strSql2.Append("'"+SqlText(model.State)+"',");
			}
			if (model.City != null)
			{
				strSql1.Append("City,");
				strSql2.Append("'"+SqlText(model.City)+"',");
			}
			if (model.Address != null)
			{
				strSql1.Append("Address,");
				strSql2.Append("'"+SqlText(model.Address)+"',");
			}
			if (model.ZipCode != null)
			{
				strSql1.Append("ZipCode,");
				strSql2.Append("'"+SqlText(model.ZipCode)+"',");
			}
			if (model.PassportId != null)
			{
				strSql1.Append("PassportId,");
				strSql2.Append("'"+SqlText(model.PassportId)+"',");
			}
			if (model.Password != null)
			{
				strSql1.Append("[Password],");
				strSql2.Append("'"+SqlText(model.Password)+"',");
			}
			// For example, KeyId 5 with Owner "A'B" and the rest null gives insert into
			// SMSPassport([KeyId],Owner) values (5,'A''B').
			strSql.Append("insert into SMSPassport(");
			// The trailing comma is cut from both lists. If every field is null, both builders are
			// empty and Remove(-1) throws ArgumentOutOfRangeException.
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
		public bool Update(DalroLix.Model.SMSPassport model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SMSPassport set ");
			// Every non-key column is set. Non-null values are quoted and escaped and null ones
			// become SQL null, so fields left null in the model are cleared in the row.
			if (model.Owner != null)
			{
				strSql.Append("Owner='"+SqlText(model.Owner)+"',");
			}
			else
			{
				strSql.Append("Owner= null ,");
			}
			if (model.Email != null)
			{
				strSql.Append("Email='"+SqlText(model.Email)+"',");
			}
			else
			{
				strSql.Append("Email= null ,");
			}
			if (model.Phone != null)
			{
				strSql.Append("Phone='"+SqlText(model.Phone)+"',");
			}
			else
			{
				strSql.Append("Phone= null ,");
			}
			if (model.Mobile != null)
			{
				strSql.Append("Mobile='"+SqlText(model.Mobile)+"',");
			}
			else
			{
				strSql.Append("Mobile= null ,");
			}
			if (model.State != null)
			{
				strSql.Append("[State]='"+SqlText(model.State)+"',");
			}
			else
			{
				strSql.Append("State= null ,");
			}
			if (model.City != null)
			{
				strSql.Append("City='"+SqlText(model.City)+"',");
			}
			else
			{
				strSql.Append("City= null ,");
			}
			if (model.Address != null)
			{
				strSql.Append("Address='"+SqlText(model.Address)+"',");
			}
			else
			{
				strSql.Append("Address= null ,");
			}
			if (model.ZipCode != null)
			{
				strSql.Append("ZipCode='"+SqlText(model.ZipCode)+"',");
			}
			else
			{
				strSql.Append("ZipCode= null ,");
			}
			if (model.PassportId != null)
			{
				strSql.Append("PassportId='"+SqlText(model.PassportId)+"',");
			}
			else
			{
				strSql.Append("PassportId= null ,");
			}
			if (model.Password != null)
			{
				strSql.Append("[Password]='"+SqlText(model.Password)+"',");
			}
			else
			{
				strSql.Append("Password= null ,");
			}
			// The last field always appends a trailing comma, so LastIndexOf finds that one even
			// when values themselves contain commas.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// KeyId only selects the row; Update never changes it.
			strSql.Append(" where [KeyId]="+model.KeyId); 
			int rowsAffected=Telverel.Print.DBUtility.DbHelperOleDb.ExecuteSql(strSql.ToString());
			// False when no row carries this KeyId.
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
		public bool Delete(int KeyId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from SMSPassport ");
            // The id is concatenated as a number; the method returns false when nothing matched.
            strSql.Append(" where KeyId=" + KeyId); 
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
		/// No where clause, so every row of SMSPassport is deleted. Returns true when at least one
		/// row was removed, and false on an already empty table.
		/// </summary>
		public bool Delete()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from SMSPassport ");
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
		public bool DeleteList(string KeyIdlist )
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from SMSPassport ");
			// IdList normalises the ids first, e.g. "1, 2 ,3" becomes "1,2,3"; an invalid entry
			// throws before the delete runs.
			strSql.Append(" where KeyId in ("+IdList(KeyIdlist) + ")  ");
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
		public DalroLix.Model.SMSPassport GetModel(int KeyId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" KeyId,Owner,Email,Phone,Mobile,State,City,Address,ZipCode,PassportId,Password ");
			strSql.Append(" from SMSPassport ");
			strSql.Append(" where KeyId="+ KeyId);
			DalroLix.Model.SMSPassport model=new DalroLix.Model.SMSPassport();
			DataSet ds=Telverel.Print.DBUtility.DbHelperOleDb.Query(strSql.ToString());
			// A missing KeyId yields null; otherwise the single row's cells are copied, with
			// DBNull text fields becoming empty strings.
			if(ds.Tables[0].Rows.Count>0)
			{
				// KeyId is parsed only when the cell has text, so a DBNull key leaves the default.
				if(ds.Tables[0].Rows[0]["KeyId"].ToString()!="")
				{
					model.KeyId=int.Parse(ds.Tables[0].Rows[0]["KeyId"].ToString());
				}
				model.Owner=ds.Tables[0].Rows[0]["Owner"].ToString();
				model.Email=ds.Tables[0].Rows[0]["Email"].ToString();
				model.Phone=ds.Tables[0].Rows[0]["Phone"].ToString();
				model.Mobile=ds.Tables[0].Rows[0]["Mobile"].ToString();
				model.State=ds.Tables[0].Rows[0]["State"].ToString();
				model.City=ds.Tables[0].Rows[0]["City"].ToString();
				model.Address=ds.Tables[0].Rows[0]["Address"].ToString();
				model.ZipCode=ds.Tables[0].Rows[0]["ZipCode"].ToString();
				model.PassportId=ds.Tables[0].Rows[0]["PassportId"].ToString();
				model.Password=ds.Tables[0].Rows[0]["Password"].ToString();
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
			strSql.Append("select KeyId,Owner,Email,Phone,Mobile,State,City,Address,ZipCode,PassportId,Password ");
			strSql.Append(" FROM SMSPassport ");
			// A blank or whitespace filter adds no where clause. Any other text follows where
			// unchanged, and null throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return Telverel.Print.DBUtility.DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod

		private static string SqlText(string value)
		{
			// Returns the value with each single quote doubled, e.g. it's becomes it''s. Callers
			// check for null because Replace on null throws.
			return value.Replace("'", "''");
		}

		private static string IdList(string list)
		{
			// Split keeps empty entries, so "" or "1,,2" fails in int.Parse with FormatException.
			// Invariant parsing and formatting make the output independent of the current culture.
			string[] items = list.Split(',');
			for (int i = 0; i < items.Length; i++)
			{
				items[i] = int.Parse(items[i].Trim(), System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
			}
			return string.Join(",", items);
		}
	}
}
