/*
 * Reads and writes rows of the ome_delivery table, keyed by delivery_id, through DbHelperOleDb
 * using SQL text built by string concatenation. Text fields go in as quoted literals escaped by
 * SqlText, nullable numbers go in unquoted, and the eight boolean flags are written as 1 or 0. Add
 * and Update write the same columns, all except delivery_id. GetModel turns one row back into a
 * model by parsing numbers and reading the flags, and GetList returns the raw rows. The class
 * keeps no state between calls.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Telverel.Print.DBUtility;//Please add references
namespace DalroLix.DAL
{
	/// <summary>
	/// 数据访问类:ome_delivery
	/// </summary>
	public class ome_delivery
	{
		public ome_delivery()
		{}
		#region  BasicMethod

		/// <summary>
		/// Escapes a text value for a quoted SQL literal by doubling each single quote, so it's
		/// becomes it''s; callers test for null first because Replace on a null string throws.
		/// </summary>
		private static string SqlText(string value)
		{
			return value.Replace("'", "''");
		}

		/// <summary>
		/// Parses every comma-separated piece as an int and joins the results again, so "5, 09"
		/// becomes "5,9" because the leading zero is lost in the reparse. Any piece that is blank,
		/// non-numeric or outside int range throws, and DeleteList then never reaches the database.
		/// </summary>
		private static string IdList(string idlist)
		{
			string[] parts = idlist.Split(',');
			for (int i = 0; i < parts.Length; i++)
			{
				parts[i] = int.Parse(parts[i].Trim()).ToString();
			}
			return string.Join(",", parts);
		}

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		return DbHelperOleDb.GetMaxID("delivery_id", "ome_delivery"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int delivery_id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from ome_delivery");
			// delivery_id is an int, so only its digits and sign enter the WHERE clause;
			// DbHelperOleDb.Exists decides how the count becomes true or false.
			strSql.Append(" where delivery_id="+delivery_id+" ");
			return DbHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.ome_delivery model)
		{
			// Column names go to strSql1 and values to strSql2 in the same order, each ending with
			// a comma. Nullable fields are skipped when null, while the boolean flags are always
			// added, so the lists are never empty and the trailing-comma trim below always has a
			// character to cut.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			if (model.tenant_id != null)
			{
				strSql1.Append("tenant_id,");
				// Numeric fields are concatenated without quotes, so a tenant_id of 12 becomes the
				// bare literal 12 in the VALUES list.
				strSql2.Append(""+model.tenant_id+",");
			}
			// Flags are stored as integers, with true as 1 and false as 0, which GetModel reads
			// back as true and false.
			strSql1.Append("is_protect,");
			strSql2.Append(""+(model.is_protect?1:0)+",");
			strSql1.Append("is_cod,");
			strSql2.Append(""+(model.is_cod?1:0)+",");
			if (model.delivery != null)
			{
				strSql1.Append("delivery,");
				strSql2.Append("'"+SqlText(model.delivery)+"',");
			}
			if (model.logi_id != null)
			{
				strSql1.Append("logi_id,");
				strSql2.Append("'"+SqlText(model.logi_id)+"',");
			}
			if (model.logi_name != null)
			{
				strSql1.Append("logi_name,");
				strSql2.Append("'"+SqlText(model.logi_name)+"',");
			}
			if (model.logi_no != null)
			{
				strSql1.Append("logi_no,");
				strSql2.Append("'"+SqlText(model.logi_no)+"',");
			}
			if (model.ship_name != null)
			{
				strSql1.Append("ship_name,");
				strSql2.Append("'"+SqlText(model.ship_name)+"',");
			}
			if (model.ship_area != null)
			{
				strSql1.Append("ship_area,");
				strSql2.Append("'"+SqlText(model.ship_area)+"',");
			}
			if (model.ship_province != null)
			{
				strSql1.Append("ship_province,");
				strSql2.Append("'"+SqlText(model.ship_province)+"',");
			}
			if (model.ship_city != null)
			{
				strSql1.Append("ship_city,");
				strSql2.Append("'"+SqlText(model.ship_city)+"',");
			}
			if (model.ship_district != null)
			{
				strSql1.Append("ship_district,");
				strSql2.Append("'"+SqlText(model.ship_district)+"',");
			}
			if (model.ship_addr != null)
			{
				strSql1.Append("ship_addr,");
				strSql2.Append("'"+SqlText(model.ship_addr)+"',");
			}
			if (model.ship_zip != null)
			{
				strSql1.Append("ship_zip,");
				strSql2.Append("'"+SqlText(model.ship_zip)+"',");
			}
			if (model.ship_tel != null)
			{
				strSql1.Append("ship_tel,");
				strSql2.Append("'"+SqlText(model.ship_tel)+"',");
			}
			if (model.ship_mobile != null)
			{
				strSql1.Append("ship_mobile,");
				strSql2.Append("'"+SqlText(model.ship_mobile)+"',");
			}
			if (model.ship_email != null)
			{
				strSql1.Append("ship_email,");
				strSql2.Append("'"+SqlText(model.ship_email)+"',");
			}
			if (model.create_time != null)
			{
				strSql1.Append("create_time,");
				// create_time is written unquoted as a number, and GetModel parses it with
				// int.Parse, so only whole-number content in this column reads back.
				strSql2.Append(""+model.create_time+",");
			}
			if (model.status != null)
			{
				strSql1.Append("status,");
				strSql2.Append("'"+SqlText(model.status)+"',");
			}
			if (model.memo != null)
			{
				strSql1.Append("memo,");
				strSql2.Append("'"+SqlText(model.memo)+"',");
			}
			strSql1.Append("disabled,");
			strSql2.Append(""+(model.disabled?1:0)+",");
			if (model.branch_id != null)
			{
				strSql1.Append("branch_id,");
				strSql2.Append(""+model.branch_id+",");
			}
			if (model.branch_name != null)
			{
				strSql1.Append("branch_name,");
				strSql2.Append("'"+SqlText(model.branch_name)+"',");
			}
			strSql1.Append("stock_status,");
			strSql2.Append(""+(model.stock_status?1:0)+",");
			strSql1.Append("deliv_status,");
			strSql2.Append(""+(model.deliv_status?1:0)+",");
			strSql1.Append("expre_status,");
			strSql2.Append(""+(model.expre_status?1:0)+",");
			if (model.logitmpl != null)
			{
				strSql1.Append("logitmpl,");
				strSql2.Append("'"+SqlText(model.logitmpl)+"',");
			}
			strSql1.Append("verify,");
			strSql2.Append(""+(model.verify?1:0)+",");
			strSql1.Append("process,");
			strSql2.Append(""+(model.process?1:0)+",");
			if (model.net_weight != null)
			{
				strSql1.Append("net_weight,");
				// Decimal values become text through concatenation, which uses the current
				// culture's number format; GetModel parses them back with decimal.Parse under the
				// current culture as well.
				strSql2.Append(""+model.net_weight+",");
			}
			if (model.weight != null)
			{
				strSql1.Append("weight,");
				strSql2.Append(""+model.weight+",");
			}
			if (model.outer_order_id != null)
			{
				strSql1.Append("outer_order_id,");
				strSql2.Append("'"+SqlText(model.outer_order_id)+"',");
			}
			if (model.last_modified != null)
			{
				strSql1.Append("last_modified,");
				strSql2.Append(""+model.last_modified+",");
			}
			if (model.delivery_cost_expect != null)
			{
				strSql1.Append("delivery_cost_expect,");
				strSql2.Append(""+model.delivery_cost_expect+",");
			}
			if (model.delivery_cost_actual != null)
			{
				strSql1.Append("delivery_cost_actual,");
				strSql2.Append(""+model.delivery_cost_actual+",");
			}
			// Each list's trailing comma is cut by Remove(Length - 1) before the lists are wrapped
			// in the INSERT; delivery_id is never part of this insert.
			strSql.Append("insert into ome_delivery(");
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
		public bool Update(DalroLix.Model.ome_delivery model)
		{
			// Every column except delivery_id is set on each call: a null nullable field writes
			// SQL null and each flag writes 1 or 0, so any field the caller leaves unset
			// overwrites the stored value.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ome_delivery set ");
			if (model.tenant_id != null)
			{
				strSql.Append("tenant_id="+model.tenant_id+",");
			}
			else
			{
				strSql.Append("tenant_id= null ,");
			}
			strSql.Append("is_protect="+(model.is_protect?1:0)+",");
			strSql.Append("is_cod="+(model.is_cod?1:0)+",");
			if (model.delivery != null)
			{
				strSql.Append("delivery='"+SqlText(model.delivery)+"',");
			}
			else
			{
				strSql.Append("delivery= null ,");
			}
			if (model.logi_id != null)
			{
				strSql.Append("logi_id='"+SqlText(model.logi_id)+"',");
			}
			else
			{
				strSql.Append("logi_id= null ,");
			}
			if (model.logi_name != null)
			{
				strSql.Append("logi_name='"+SqlText(model.logi_name)+"',");
			}
			else
			{
				strSql.Append("logi_name= null ,");
			}
			if (model.logi_no != null)
			{
				strSql.Append("logi_no='"+SqlText(model.logi_no)+"',");
			}
			else
			{
				strSql.Append("logi_no= null ,");
			}
			if (model.ship_name != null)
			{
				strSql.Append("ship_name='"+SqlText(model.ship_name)+"',");
			}
			else
			{
				strSql.Append("ship_name= null ,");
			}
			if (model.ship_area != null)
			{
				strSql.Append("ship_area='"+SqlText(model.ship_area)+"',");
			}
			else
			{
				strSql.Append("ship_area= null ,");
			}
			if (model.ship_province != null)
			{
				strSql.Append("ship_province='"+SqlText(model.ship_province)+"',");
			}
			else
			{
				strSql.Append("ship_province= null ,");
			}
			if (model.ship_city != null)
			{
				strSql.Append("ship_city='"+SqlText(model.ship_city)+"',");
			}
			else
			{
				strSql.Append("ship_city= null ,");
			}
			if (model.ship_district != null)
			{
				strSql.Append("ship_district='"+SqlText(model.ship_district)+"',");
			}
			else
			{
				strSql.Append("ship_district= null ,");
			}
			if (model.ship_addr != null)
			{
				strSql.Append("ship_addr='"+SqlText(model.ship_addr)+"',");
			}
			else
			{
				strSql.Append("ship_addr= null ,");
			}
			if (model.ship_zip != null)
			{
				strSql.Append("ship_zip='"+SqlText(model.ship_zip)+"',");
			}
			else
			{
				strSql.Append("ship_zip= null ,");
			}
			if (model.ship_tel != null)
			{
				strSql.Append("ship_tel='"+SqlText(model.ship_tel)+"',");
			}
			else
			{
				strSql.Append("ship_tel= null ,");
			}
			if (model.ship_mobile != null)
			{
				strSql.Append("ship_mobile='"+SqlText(model.ship_mobile)+"',");
			}
			else
			{
				strSql.Append("ship_mobile= null ,");
			}
			if (model.ship_email != null)
			{
				strSql.Append("ship_email='"+SqlText(model.ship_email)+"',");
			}
			else
			{
				strSql.Append("ship_email= null ,");
			}
			if (model.create_time != null)
			{
				strSql.Append("create_time="+model.create_time+",");
			}
			else
			{
				strSql.Append("create_time= null ,");
			}
			if (model.status != null)
			{
				strSql.Append("status='"+SqlText(model.status)+"',");
			}
			else
			{
				strSql.Append("status= null ,");
			}
			if (model.memo != null)
			{
				strSql.Append("memo='"+SqlText(model.memo)+"',");
			}
			else
			{
				strSql.Append("memo= null ,");
			}
			strSql.Append("disabled="+(model.disabled?1:0)+",");
			if (model.branch_id != null)
			{
				strSql.Append("branch_id="+model.branch_id+",");
			}
			else
			{
				strSql.Append("branch_id= null ,");
			}
			if (model.branch_name != null)
			{
				strSql.Append("branch_name='"+SqlText(model.branch_name)+"',");
			}
			else
			{
				strSql.Append("branch_name= null ,");
			}
			strSql.Append("stock_status="+(model.stock_status?1:0)+",");
			strSql.Append("deliv_status="+(model.deliv_status?1:0)+",");
			strSql.Append("expre_status="+(model.expre_status?1:0)+",");
			if (model.logitmpl != null)
			{
				strSql.Append("logitmpl='"+SqlText(model.logitmpl)+"',");
			}
			else
			{
				strSql.Append("logitmpl= null ,");
			}
			strSql.Append("verify="+(model.verify?1:0)+",");
			strSql.Append("process="+(model.process?1:0)+",");
			if (model.net_weight != null)
			{
				strSql.Append("net_weight="+model.net_weight+",");
			}
			else
			{
				strSql.Append("net_weight= null ,");
			}
			if (model.weight != null)
			{
				strSql.Append("weight="+model.weight+",");
			}
			else
			{
				strSql.Append("weight= null ,");
			}
			if (model.outer_order_id != null)
			{
				strSql.Append("outer_order_id='"+SqlText(model.outer_order_id)+"',");
			}
			else
			{
				strSql.Append("outer_order_id= null ,");
			}
			if (model.last_modified != null)
			{
				strSql.Append("last_modified="+model.last_modified+",");
			}
			else
			{
				strSql.Append("last_modified= null ,");
			}
			if (model.delivery_cost_expect != null)
			{
				strSql.Append("delivery_cost_expect="+model.delivery_cost_expect+",");
			}
			else
			{
				strSql.Append("delivery_cost_expect= null ,");
			}
			if (model.delivery_cost_actual != null)
			{
				strSql.Append("delivery_cost_actual="+model.delivery_cost_actual+",");
			}
			else
			{
				strSql.Append("delivery_cost_actual= null ,");
			}
			// The text ends with the delivery_cost_actual clause and its comma, so LastIndexOf
			// finds exactly that trailing comma; removing it before appending WHERE leaves the SET
			// list well formed.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where delivery_id="+ model.delivery_id+"");			
			// True when at least one row was changed; a delivery_id that matches no row gives
			// false.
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
		public bool Delete(int delivery_id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from ome_delivery ");
			// Only the row with this delivery_id is removed; false means nothing matched.
			strSql.Append(" where delivery_id="+delivery_id+"" );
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
		public bool DeleteList(string delivery_idlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from ome_delivery ");
			// IdList runs first and throws on any malformed entry, so the whole batch is abandoned
			// instead of deleting part of it; true means at least one listed id was found.
			strSql.Append(" where delivery_id in ("+IdList(delivery_idlist) + ")  ");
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
		public DalroLix.Model.ome_delivery GetModel(int delivery_id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" tenant_id,delivery_id,is_protect,is_cod,delivery,logi_id,logi_name,logi_no,ship_name,ship_area,ship_province,ship_city,ship_district,ship_addr,ship_zip,ship_tel,ship_mobile,ship_email,create_time,status,memo,disabled,branch_id,branch_name,stock_status,deliv_status,expre_status,logitmpl,verify,process,net_weight,weight,outer_order_id,last_modified,delivery_cost_expect,delivery_cost_actual ");
			strSql.Append(" from ome_delivery ");
			strSql.Append(" where delivery_id="+delivery_id+"" );
			// The model is allocated before the query but returned only when a row was found;
			// otherwise the method returns null.
			DalroLix.Model.ome_delivery model=new DalroLix.Model.ome_delivery();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			if(ds.Tables[0].Rows.Count>0)
			{
				// ToString of a NULL column gives an empty string, so each nullable number is
				// parsed only when text is present and otherwise keeps the model's default.
				if(ds.Tables[0].Rows[0]["tenant_id"].ToString()!="")
				{
					model.tenant_id=int.Parse(ds.Tables[0].Rows[0]["tenant_id"].ToString());
				}
				if(ds.Tables[0].Rows[0]["delivery_id"].ToString()!="")
				{
					model.delivery_id=int.Parse(ds.Tables[0].Rows[0]["delivery_id"].ToString());
				}
				// A flag reads as true for "1" or any casing of "true"; other non-empty text such
				// as "0" or "False" gives false, and a NULL column leaves the model's default
				// untouched.
				if(ds.Tables[0].Rows[0]["is_protect"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["is_protect"].ToString()=="1")||(ds.Tables[0].Rows[0]["is_protect"].ToString().ToLower()=="true"))
					{
						model.is_protect=true;
					}
					else
					{
						model.is_protect=false;
					}
				}
				if(ds.Tables[0].Rows[0]["is_cod"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["is_cod"].ToString()=="1")||(ds.Tables[0].Rows[0]["is_cod"].ToString().ToLower()=="true"))
					{
						model.is_cod=true;
					}
					else
					{
						model.is_cod=false;
					}
				}
				// Text columns are copied through ToString, so NULL becomes an empty string;
				// passing this model to Update then stores empty strings where nulls were.
				model.delivery=ds.Tables[0].Rows[0]["delivery"].ToString();
				model.logi_id=ds.Tables[0].Rows[0]["logi_id"].ToString();
				model.logi_name=ds.Tables[0].Rows[0]["logi_name"].ToString();
				model.logi_no=ds.Tables[0].Rows[0]["logi_no"].ToString();
				model.ship_name=ds.Tables[0].Rows[0]["ship_name"].ToString();
				model.ship_area=ds.Tables[0].Rows[0]["ship_area"].ToString();
				model.ship_province=ds.Tables[0].Rows[0]["ship_province"].ToString();
				model.ship_city=ds.Tables[0].Rows[0]["ship_city"].ToString();
				model.ship_district=ds.Tables[0].Rows[0]["ship_district"].ToString();
				model.ship_addr=ds.Tables[0].Rows[0]["ship_addr"].ToString();
				model.ship_zip=ds.Tables[0].Rows[0]["ship_zip"].ToString();
				model.ship_tel=ds.Tables[0].Rows[0]["ship_tel"].ToString();
				model.ship_mobile=ds.Tables[0].Rows[0]["ship_mobile"].ToString();
				model.ship_email=ds.Tables[0].Rows[0]["ship_email"].ToString();
				if(ds.Tables[0].Rows[0]["create_time"].ToString()!="")
				{
					// int.Parse throws FormatException if the column holds text that is not a
					// whole number.
					model.create_time=int.Parse(ds.Tables[0].Rows[0]["create_time"].ToString());
				}
				model.status=ds.Tables[0].Rows[0]["status"].ToString();
				model.memo=ds.Tables[0].Rows[0]["memo"].ToString();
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
				if(ds.Tables[0].Rows[0]["branch_id"].ToString()!="")
				{
					model.branch_id=int.Parse(ds.Tables[0].Rows[0]["branch_id"].ToString());
				}
				model.branch_name=ds.Tables[0].Rows[0]["branch_name"].ToString();
				if(ds.Tables[0].Rows[0]["stock_status"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["stock_status"].ToString()=="1")||(ds.Tables[0].Rows[0]["stock_status"].ToString().ToLower()=="true"))
					{
						model.stock_status=true;
					}
					else
					{
						model.stock_status=false;
					}
				}
				if(ds.Tables[0].Rows[0]["deliv_status"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["deliv_status"].ToString()=="1")||(ds.Tables[0].Rows[0]["deliv_status"].ToString().ToLower()=="true"))
					{
						model.deliv_status=true;
					}
					else
					{
						model.deliv_status=false;
					}
				}
				if(ds.Tables[0].Rows[0]["expre_status"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["expre_status"].ToString()=="1")||(ds.Tables[0].Rows[0]["expre_status"].ToString().ToLower()=="true"))
					{
						model.expre_status=true;
					}
					else
					{
						model.expre_status=false;
					}
				}
				model.logitmpl=ds.Tables[0].Rows[0]["logitmpl"].ToString();
				if(ds.Tables[0].Rows[0]["verify"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["verify"].ToString()=="1")||(ds.Tables[0].Rows[0]["verify"].ToString().ToLower()=="true"))
					{
						model.verify=true;
					}
					else
					{
						model.verify=false;
					}
				}
				if(ds.Tables[0].Rows[0]["process"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["process"].ToString()=="1")||(ds.Tables[0].Rows[0]["process"].ToString().ToLower()=="true"))
					{
						model.process=true;
					}
					else
					{
						model.process=false;
					}
				}
				if(ds.Tables[0].Rows[0]["net_weight"].ToString()!="")
				{
					// decimal.Parse uses the current culture, matching how Add and Update format
					// these values into the SQL text.
					model.net_weight=decimal.Parse(ds.Tables[0].Rows[0]["net_weight"].ToString());
				}
				if(ds.Tables[0].Rows[0]["weight"].ToString()!="")
				{
					model.weight=decimal.Parse(ds.Tables[0].Rows[0]["weight"].ToString());
				}
				model.outer_order_id=ds.Tables[0].Rows[0]["outer_order_id"].ToString();
				if(ds.Tables[0].Rows[0]["last_modified"].ToString()!="")
				{
					// last_modified, like create_time, is read with int.Parse, matching the
					// unquoted number that Add and Update write.
					model.last_modified=int.Parse(ds.Tables[0].Rows[0]["last_modified"].ToString());
				}
				if(ds.Tables[0].Rows[0]["delivery_cost_expect"].ToString()!="")
				{
					model.delivery_cost_expect=decimal.Parse(ds.Tables[0].Rows[0]["delivery_cost_expect"].ToString());
				}
				if(ds.Tables[0].Rows[0]["delivery_cost_actual"].ToString()!="")
				{
					model.delivery_cost_actual=decimal.Parse(ds.Tables[0].Rows[0]["delivery_cost_actual"].ToString());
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
			strSql.Append("select tenant_id,delivery_id,is_protect,is_cod,delivery,logi_id,logi_name,logi_no,ship_name,ship_area,ship_province,ship_city,ship_district,ship_addr,ship_zip,ship_tel,ship_mobile,ship_email,create_time,status,memo,disabled,branch_id,branch_name,stock_status,deliv_status,expre_status,logitmpl,verify,process,net_weight,weight,outer_order_id,last_modified,delivery_cost_expect,delivery_cost_actual ");
			strSql.Append(" FROM ome_delivery ");
			// strWhere follows WHERE unchanged, so it must be complete SQL for this table; blank
			// text returns every row, and null throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
