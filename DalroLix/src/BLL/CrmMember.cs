/*
 * Gives callers a business-layer entry point for buyer records keyed by an integer buyer_id,
 * handing most work straight to a private data-access object. GetModelByCache adds a per-buyer
 * cache in front of GetModel. GetModelList and GetAllList both run through GetList, and
 * GetModelList then passes the first table to DataTableToList, which maps each row column by
 * column into a model object. No state is shared beyond the data-access field and the external
 * cache.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DalroLix.Model;
namespace DalroLix.BLL
{
	/// <summary>
	/// CrmMember
	/// </summary>
	public class CrmMember
	{
		/// <summary>
		/// Each instance creates its own data-access object, and every data method here goes
		/// through it.
		/// </summary>
		private readonly DalroLix.DAL.CrmMember dal=new DalroLix.DAL.CrmMember();
		public CrmMember()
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
		public bool Exists(int buyer_id)
		{
			return dal.Exists(buyer_id);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.CrmMember model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.CrmMember model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete()
		{
			return dal.Delete();
		}
		public bool Delete(int buyer_id)
		{
			
			return dal.Delete(buyer_id);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string buyer_idlist )
		{
			return dal.DeleteList(buyer_idlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.CrmMember GetModel(int buyer_id)
		{
			
			return dal.GetModel(buyer_id);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.CrmMember GetModelByCache(int buyer_id)
		{
			
			// Each buyer gets its own entry: buyer_id 42 gives the key "CrmMemberModel-42".
			string CacheKey = "CrmMemberModel-" + buyer_id;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// Any exception while loading or caching is swallowed, so the method then returns
				// null, the same as for a buyer that does not exist.
				try
				{
					objModel = dal.GetModel(buyer_id);
					if (objModel != null)
					{
						// The "ModelCache" setting is used as minutes for an absolute expiry of
						// now plus that many minutes, with TimeSpan.Zero passed as the sliding
						// window.
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			// A cache hit is cast back to the model type, so the cache must only hold CrmMember
			// objects under this key prefix.
			return (DalroLix.Model.CrmMember)objModel;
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
		public List<DalroLix.Model.CrmMember> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the returned DataSet is mapped; any further tables are
			// ignored.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<DalroLix.Model.CrmMember> DataTableToList(DataTable dt)
		{
			List<DalroLix.Model.CrmMember> modelList = new List<DalroLix.Model.CrmMember>();
			int rowsCount = dt.Rows.Count;
			// An empty table yields an empty list, never null.
			if (rowsCount > 0)
			{
				DalroLix.Model.CrmMember model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new DalroLix.Model.CrmMember();
					// DBNull.ToString() returns "", so a null numeric or date column skips parsing
					// and leaves the model's default; non-empty text that is not a valid number
					// throws FormatException.
					if(dt.Rows[n]["buyer_id"].ToString()!="")
					{
						model.buyer_id=int.Parse(dt.Rows[n]["buyer_id"].ToString());
					}
					if(dt.Rows[n]["item_close_count"].ToString()!="")
					{
						model.item_close_count=long.Parse(dt.Rows[n]["item_close_count"].ToString());
					}
					if(dt.Rows[n]["last_trade_time"].ToString()!="")
					{
						// DateTime.Parse and decimal.Parse read the text in the current culture,
						// so the stored text must match that culture's formats.
						model.last_trade_time=DateTime.Parse(dt.Rows[n]["last_trade_time"].ToString());
					}
					if(dt.Rows[n]["relation_source"].ToString()!="")
					{
						model.relation_source=long.Parse(dt.Rows[n]["relation_source"].ToString());
					}
					if(dt.Rows[n]["avg_price"].ToString()!="")
					{
						model.avg_price=decimal.Parse(dt.Rows[n]["avg_price"].ToString());
					}
					// Text columns are copied without a check, so a database null becomes an empty
					// string rather than null.
					model.city=dt.Rows[n]["city"].ToString();
					if(dt.Rows[n]["province"].ToString()!="")
					{
						model.province=long.Parse(dt.Rows[n]["province"].ToString());
					}
					model.provincetxt=dt.Rows[n]["provincetxt"].ToString();
					model.group_ids=dt.Rows[n]["group_ids"].ToString();
					if(dt.Rows[n]["biz_order_id"].ToString()!="")
					{
						model.biz_order_id=long.Parse(dt.Rows[n]["biz_order_id"].ToString());
					}
					if(dt.Rows[n]["item_num"].ToString()!="")
					{
						model.item_num=long.Parse(dt.Rows[n]["item_num"].ToString());
					}
					if(dt.Rows[n]["close_trade_amount"].ToString()!="")
					{
						model.close_trade_amount=decimal.Parse(dt.Rows[n]["close_trade_amount"].ToString());
					}
					if(dt.Rows[n]["close_trade_count"].ToString()!="")
					{
						model.close_trade_count=long.Parse(dt.Rows[n]["close_trade_count"].ToString());
					}
					if(dt.Rows[n]["trade_amount"].ToString()!="")
					{
						model.trade_amount=decimal.Parse(dt.Rows[n]["trade_amount"].ToString());
					}
					if(dt.Rows[n]["trade_count"].ToString()!="")
					{
						model.trade_count=long.Parse(dt.Rows[n]["trade_count"].ToString());
					}
					if(dt.Rows[n]["grade"].ToString()!="")
					{
						model.grade=int.Parse(dt.Rows[n]["grade"].ToString());
					}
					model.ReceiverMobile=dt.Rows[n]["ReceiverMobile"].ToString();
					model.status=dt.Rows[n]["status"].ToString();
					model.buyer_nick=dt.Rows[n]["buyer_nick"].ToString();
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
