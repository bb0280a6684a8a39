/*
 * Business-layer front for delivery records. Reads, writes and deletes forward to the data-access
 * object. GetModelByCache serves single records from a time-limited cache keyed by delivery id.
 * DataTableToList does the real work: it converts each row of a query result into a model, parsing
 * integer, decimal and flag columns and copying text columns as strings.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DalroLix.Model;
namespace DalroLix.BLL
{
	/// <summary>
	/// 业务逻辑类ome_delivery 的摘要说明。
	/// </summary>
	public class ome_delivery
	{
		/// <summary>
		/// The only state: one data-access object created with this instance and used by every
		/// method.
		/// </summary>
		private readonly DalroLix.DAL.ome_delivery dal=new DalroLix.DAL.ome_delivery();
		public ome_delivery()
		{}
		#region  BasicMethod
		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		return dal.GetMaxId();
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int delivery_id)
		{
			return dal.Exists(delivery_id);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.ome_delivery model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.ome_delivery model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int delivery_id)
		{
			
			return dal.Delete(delivery_id);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string delivery_idlist )
		{
			return dal.DeleteList(delivery_idlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.ome_delivery GetModel(int delivery_id)
		{
			
			return dal.GetModel(delivery_id);
		}
		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.ome_delivery GetModelByCache(int delivery_id)
		{
			
			// Key example: delivery_id 4021 gives "ome_deliveryModel-4021".
			string CacheKey = "ome_deliveryModel-" + delivery_id;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// Only non-null records are cached; a miss or an exception leaves the cache
				// untouched, and the caught exception makes the method return null.
				try
				{
					objModel = dal.GetModel(delivery_id);
					if (objModel != null)
					{
						// The ModelCache setting is taken as minutes of absolute lifetime;
						// TimeSpan.Zero is passed as the sliding span.
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (DalroLix.Model.ome_delivery)objModel;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<DalroLix.Model.ome_delivery> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only Tables[0] of the result is mapped; other tables in the set are ignored.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将DataTable类转换为泛型List对象
		/// </summary>
		/// <param name="dt">DataTable类对象</param>
		/// <returns>List对象</returns>
		public List<DalroLix.Model.ome_delivery> DataTableToList(DataTable dt)
		{
			// Each row yields one model in row order; an empty table gives an empty list, not
			// null. Every column named below must exist in the table, or the indexer throws.
			List<DalroLix.Model.ome_delivery> modelList = new List<DalroLix.Model.ome_delivery>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				DalroLix.Model.ome_delivery model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new DalroLix.Model.ome_delivery();
					// Numeric columns follow one rule: an empty string (DBNull) leaves the
					// property unset, and any other text must parse, or the whole conversion
					// throws.
					if(dt.Rows[n]["tenant_id"].ToString()!="")
					{
						model.tenant_id=int.Parse(dt.Rows[n]["tenant_id"].ToString());
					}
					if(dt.Rows[n]["delivery_id"].ToString()!="")
					{
						model.delivery_id=int.Parse(dt.Rows[n]["delivery_id"].ToString());
					}
					if(dt.Rows[n]["is_protect"].ToString()!="")
					{
						// Flag columns accept "1" or "true" in any case as true. Any other
						// non-empty text, such as "0", "False" or "2", gives false, and an empty
						// value leaves the property unset.
						if((dt.Rows[n]["is_protect"].ToString()=="1")||(dt.Rows[n]["is_protect"].ToString().ToLower()=="true"))
						{
						model.is_protect=true;
						}
						else
						{
							model.is_protect=false;
						}
					}
					if(dt.Rows[n]["is_cod"].ToString()!="")
					{
						if((dt.Rows[n]["is_cod"].ToString()=="1")||(dt.Rows[n]["is_cod"].ToString().ToLower()=="true"))
						{
						model.is_cod=true;
						}
						else
						{
							model.is_cod=false;
						}
					}
					model.delivery=dt.Rows[n]["delivery"].ToString();
					model.logi_id=dt.Rows[n]["logi_id"].ToString();
					model.logi_name=dt.Rows[n]["logi_name"].ToString();
					model.logi_no=dt.Rows[n]["logi_no"].ToString();
					model.ship_name=dt.Rows[n]["ship_name"].ToString();
					model.ship_area=dt.Rows[n]["ship_area"].ToString();
					model.ship_province=dt.Rows[n]["ship_province"].ToString();
					model.ship_city=dt.Rows[n]["ship_city"].ToString();
					model.ship_district=dt.Rows[n]["ship_district"].ToString();
					model.ship_addr=dt.Rows[n]["ship_addr"].ToString();
					model.ship_zip=dt.Rows[n]["ship_zip"].ToString();
					model.ship_tel=dt.Rows[n]["ship_tel"].ToString();
					model.ship_mobile=dt.Rows[n]["ship_mobile"].ToString();
					model.ship_email=dt.Rows[n]["ship_email"].ToString();
					if(dt.Rows[n]["create_time"].ToString()!="")
					{
						// create_time and last_modified are read as whole integers, not dates; a
						// value outside the int range makes int.Parse throw.
						model.create_time=int.Parse(dt.Rows[n]["create_time"].ToString());
					}
					model.status=dt.Rows[n]["status"].ToString();
					model.memo=dt.Rows[n]["memo"].ToString();
					if(dt.Rows[n]["disabled"].ToString()!="")
					{
						if((dt.Rows[n]["disabled"].ToString()=="1")||(dt.Rows[n]["disabled"].ToString().ToLower()=="true"))
						{
						model.disabled=true;
						}
						else
						{
							model.disabled=false;
						}
					}
					if(dt.Rows[n]["branch_id"].ToString()!="")
					{
						model.branch_id=int.Parse(dt.Rows[n]["branch_id"].ToString());
					}
					model.branch_name=dt.Rows[n]["branch_name"].ToString();
					if(dt.Rows[n]["stock_status"].ToString()!="")
					{
						if((dt.Rows[n]["stock_status"].ToString()=="1")||(dt.Rows[n]["stock_status"].ToString().ToLower()=="true"))
						{
						model.stock_status=true;
						}
						else
						{
							model.stock_status=false;
						}
					}
					if(dt.Rows[n]["deliv_status"].ToString()!="")
					{
						if((dt.Rows[n]["deliv_status"].ToString()=="1")||(dt.Rows[n]["deliv_status"].ToString().ToLower()=="true"))
						{
						model.deliv_status=true;
						}
						else
						{
							model.deliv_status=false;
						}
					}
					if(dt.Rows[n]["expre_status"].ToString()!="")
					{
						if((dt.Rows[n]["expre_status"].ToString()=="1")||(dt.Rows[n]["expre_status"].ToString().ToLower()=="true"))
						{
						model.expre_status=true;
						}
						else
						{
							model.expre_status=false;
						}
					}
					model.logitmpl=dt.Rows[n]["logitmpl"].ToString();
					if(dt.Rows[n]["verify"].ToString()!="")
					{
						if((dt.Rows[n]["verify"].ToString()=="1")||(dt.Rows[n]["verify"].ToString().ToLower()=="true"))
						{
						model.verify=true;
						}
						else
						{
							model.verify=false;
						}
					}
					if(dt.Rows[n]["process"].ToString()!="")
					{
						if((dt.Rows[n]["process"].ToString()=="1")||(dt.Rows[n]["process"].ToString().ToLower()=="true"))
						{
						model.process=true;
						}
						else
						{
							model.process=false;
						}
					}
					if(dt.Rows[n]["net_weight"].ToString()!="")
					{
						// decimal.Parse uses the current culture, as does the ToString that
						// produced the text, so "12.5" round-trips under the same culture
						// settings.
						model.net_weight=decimal.Parse(dt.Rows[n]["net_weight"].ToString());
					}
					if(dt.Rows[n]["weight"].ToString()!="")
					{
						model.weight=decimal.Parse(dt.Rows[n]["weight"].ToString());
					}
					model.outer_order_id=dt.Rows[n]["outer_order_id"].ToString();
					if(dt.Rows[n]["last_modified"].ToString()!="")
					{
						model.last_modified=int.Parse(dt.Rows[n]["last_modified"].ToString());
					}
					if(dt.Rows[n]["delivery_cost_expect"].ToString()!="")
					{
						model.delivery_cost_expect=decimal.Parse(dt.Rows[n]["delivery_cost_expect"].ToString());
					}
					if(dt.Rows[n]["delivery_cost_actual"].ToString()!="")
					{
						// Like the other decimals, a NULL actual cost stays unset and is not read
						// as 0.
						model.delivery_cost_actual=decimal.Parse(dt.Rows[n]["delivery_cost_actual"].ToString());
					}

					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得所有数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Empty filter passed to GetList; its meaning is up to the data-access layer.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
