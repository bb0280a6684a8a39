/*
 * Reads and writes rows of the SMSent table, which holds the type, recipient, content, template id
 * and send time of each message, through DbHelperOleDb and the DalroLix.Model.SMSent model. Add
 * inserts only the non-null properties, while Update rewrites all six non-key columns and sends
 * SQL null for the null ones. The key SendId is never inserted, and it is read back as a decimal
 * although the methods take it as an int. OleDb binds parameters by position, so each list follows
 * its placeholders' order.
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
	/// 数据访问类:SMSent
	/// </summary>
	public class SMSent
	{
		public SMSent()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			return DbHelperOleDb.GetMaxID("SendId", "SMSent");
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int SendId)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SMSent");
			strSql.Append(" where SendId=@SendId ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@SendId", SendId)};
			return DbHelperOleDb.Exists(strSql.ToString(), parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.SMSent model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			// Type is bracketed in SQL so the engine reads it as a column name.
			if (model.Type != null)
			{
				strSql1.Append("[Type],");
				strSql2.Append("@Type,");
				parameters.Add(new OleDbParameter("@Type", model.Type));
			}
			if (model.RecName != null)
			{
				strSql1.Append("RecName,");
				strSql2.Append("@RecName,");
				parameters.Add(new OleDbParameter("@RecName", model.RecName));
			}
			if (model.RecMobile != null)
			{
				strSql1.Append("RecMobile,");
				strSql2.Append("@RecMobile,");
				parameters.Add(new OleDbParameter("@RecMobile", model.RecMobile));
			}
			if (model.Content != null)
			{
				strSql1.Append("Content,");
				strSql2.Append("@Content,");
				parameters.Add(new OleDbParameter("@Content", model.Content));
			}
			if (model.SMSTemplateId != null)
			{
				strSql1.Append("SMSTemplateId,");
				strSql2.Append("@SMSTemplateId,");
				parameters.Add(new OleDbParameter("@SMSTemplateId", model.SMSTemplateId));
			}
			// A set SendTime is passed as a parameter value, so no date text format is involved on
			// the way in.
			if (model.SendTime != null)
			{
				strSql1.Append("SendTime,");
				strSql2.Append("@SendTime,");
				parameters.Add(new OleDbParameter("@SendTime", model.SendTime));
			}
			// With RecMobile and Content set, the statement is insert into
			// SMSent(RecMobile,Content) values (@RecMobile,@Content). If all six properties are
			// null, Remove(-1) throws ArgumentOutOfRangeException.
			strSql.Append("insert into SMSent(");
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
		public bool Update(DalroLix.Model.SMSent model)
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("update SMSent set ");
			if (model.Type != null)
			{
				strSql.Append("[Type]=@Type,");
				parameters.Add(new OleDbParameter("@Type", model.Type));
			}
			else
			{
				// A null property writes SQL null, so clearing a field means setting it to null on
				// the model before calling Update.
				strSql.Append("[Type]= null ,");
			}
			if (model.RecName != null)
			{
				strSql.Append("RecName=@RecName,");
				parameters.Add(new OleDbParameter("@RecName", model.RecName));
			}
			else
			{
				strSql.Append("RecName= null ,");
			}
			if (model.RecMobile != null)
			{
				strSql.Append("RecMobile=@RecMobile,");
				parameters.Add(new OleDbParameter("@RecMobile", model.RecMobile));
			}
			else
			{
				strSql.Append("RecMobile= null ,");
			}
			if (model.Content != null)
			{
				strSql.Append("Content=@Content,");
				parameters.Add(new OleDbParameter("@Content", model.Content));
			}
			else
			{
				strSql.Append("Content= null ,");
			}
			if (model.SMSTemplateId != null)
			{
				strSql.Append("SMSTemplateId=@SMSTemplateId,");
				parameters.Add(new OleDbParameter("@SMSTemplateId", model.SMSTemplateId));
			}
			else
			{
				strSql.Append("SMSTemplateId= null ,");
			}
			if (model.SendTime != null)
			{
				strSql.Append("SendTime=@SendTime,");
				parameters.Add(new OleDbParameter("@SendTime", model.SendTime));
			}
			else
			{
				strSql.Append("SendTime= null ,");
			}
			// Every branch ends with a comma, so this removes the one after the SendTime
			// assignment, for example "SendTime= null ," becoming "SendTime= null ".
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where SendId=@SendId ");
			// @SendId must stay last: it is the last placeholder, and OleDb ignores parameter
			// names when binding.
			parameters.Add(new OleDbParameter("@SendId", model.SendId));
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
			// False means no row has this SendId.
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
		public bool Delete(int SendId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from SMSent ");
			strSql.Append(" where SendId=@SendId " );
			OleDbParameter[] parameters = {
					new OleDbParameter("@SendId", SendId)};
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
		public bool DeleteList(string SendIdlist )
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("delete from SMSent ");
			// "10, 11" becomes "where SendId in (@SendId0,@SendId1)" with values 10 and 11; text
			// such as "10;11" throws FormatException.
			strSql.Append(" where SendId in ("+IdListParameters.Add(parameters, "SendId", SendIdlist) + ")  ");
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
		public DalroLix.Model.SMSent GetModel(int SendId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" SendId,[Type],RecName,RecMobile,Content,SMSTemplateId,SendTime ");
			strSql.Append(" from SMSent ");
			strSql.Append(" where SendId=@SendId " );
			OleDbParameter[] parameters = {
					new OleDbParameter("@SendId", SendId)};
			DalroLix.Model.SMSent model=new DalroLix.Model.SMSent();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString(), parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// SendId is parsed as decimal, while Exists, Delete and GetModel take it as an
				// int.
				if(ds.Tables[0].Rows[0]["SendId"].ToString()!="")
				{
					model.SendId=decimal.Parse(ds.Tables[0].Rows[0]["SendId"].ToString());
				}
				// Type and SMSTemplateId are parsed only when non-empty; a database null leaves
				// the model's default value.
				if(ds.Tables[0].Rows[0]["Type"].ToString()!="")
				{
					model.Type=int.Parse(ds.Tables[0].Rows[0]["Type"].ToString());
				}
				// RecName, RecMobile and Content come back as empty strings, not null, when the
				// column is null.
				model.RecName=ds.Tables[0].Rows[0]["RecName"].ToString();
				model.RecMobile=ds.Tables[0].Rows[0]["RecMobile"].ToString();
				model.Content=ds.Tables[0].Rows[0]["Content"].ToString();
				if(ds.Tables[0].Rows[0]["SMSTemplateId"].ToString()!="")
				{
					model.SMSTemplateId=int.Parse(ds.Tables[0].Rows[0]["SMSTemplateId"].ToString());
				}
				// The time goes through its current-culture text form. For a DateTime column that
				// format has no fractions of a second, so any fractions are lost here.
				if(ds.Tables[0].Rows[0]["SendTime"].ToString()!="")
				{
					model.SendTime=DateTime.Parse(ds.Tables[0].Rows[0]["SendTime"].ToString());
				}
				return model;
			}
			else
			{
				// Null tells the caller that no message has this SendId.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select SendId,[Type],RecName,RecMobile,Content,SMSTemplateId,SendTime ");
			strSql.Append(" FROM SMSent ");
			// An empty or blank filter returns every sent message. Other text is appended as SQL
			// exactly as written, so any values in it must already be formatted as SQL literals.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
