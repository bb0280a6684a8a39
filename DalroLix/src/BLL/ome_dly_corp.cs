/*
 * Business-layer front for delivery-company records keyed by corp_id. Simple calls forward to the
 * data-access object. GetModelByCache caches found records for a configured number of minutes.
 * DataTableToList maps query rows into models, turning integer columns and flag columns into typed
 * values and copying text as strings.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DalroLix.Model;
namespace DalroLix.BLL
{
	/// <summary>
	/// 业务逻辑类ome_dly_corp 的摘要说明。
	/// </summary>
	public class ome_dly_corp
	{
		/// <summary>
		/// Per-instance data-access object, reused by every method here.
		/// </summary>
		private readonly DalroLix.DAL.ome_dly_corp dal=new DalroLix.DAL.ome_dly_corp();
		public ome_dly_corp()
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
		public bool Exists(int corp_id)
		{
			return dal.Exists(corp_id);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.ome_dly_corp model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.ome_dly_corp model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int corp_id)
		{
			
			return dal.Delete(corp_id);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string corp_idlist )
		{
			return dal.DeleteList(corp_idlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.ome_dly_corp GetModel(int corp_id)
		{
			
			return dal.GetModel(corp_id);
		}
		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.ome_dly_corp GetModelByCache(int corp_id)
		{
			
			// corp_id 3 produces the key "ome_dly_corpModel-3".
			string CacheKey = "ome_dly_corpModel-" + corp_id;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					// Exceptions from this fetch or from caching are caught; a failed fetch
					// returns null, and a missing record is returned as null without being cached.
					objModel = dal.GetModel(corp_id);
					if (objModel != null)
					{
						// Minutes of absolute lifetime; a setting of 60 keeps the entry one hour.
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (DalroLix.Model.ome_dly_corp)objModel;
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
		public List<DalroLix.Model.ome_dly_corp> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Maps only the first table returned by the list query.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将DataTable类转换为泛型List对象
		/// </summary>
		/// <param name="dt">DataTable类对象</param>
		/// <returns>List对象</returns>
		public List<DalroLix.Model.ome_dly_corp> DataTableToList(DataTable dt)
		{
			List<DalroLix.Model.ome_dly_corp> modelList = new List<DalroLix.Model.ome_dly_corp>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				DalroLix.Model.ome_dly_corp model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new DalroLix.Model.ome_dly_corp();
					// Empty text means DBNull, so the property keeps its default; non-numeric text
					// would make int.Parse throw.
					if(dt.Rows[n]["tenant_id"].ToString()!="")
					{
						model.tenant_id=int.Parse(dt.Rows[n]["tenant_id"].ToString());
					}
					if(dt.Rows[n]["corp_id"].ToString()!="")
					{
						model.corp_id=int.Parse(dt.Rows[n]["corp_id"].ToString());
					}
					model.type=dt.Rows[n]["type"].ToString();
					model.code=dt.Rows[n]["code"].ToString();
					model.name=dt.Rows[n]["name"].ToString();
					if(dt.Rows[n]["disabled"].ToString()!="")
					{
						// "1" or "true" (any case) gives true; other non-empty text gives false.
						if((dt.Rows[n]["disabled"].ToString()=="1")||(dt.Rows[n]["disabled"].ToString().ToLower()=="true"))
						{
						model.disabled=true;
						}
						else
						{
							model.disabled=false;
						}
					}
					if(dt.Rows[n]["ordernum"].ToString()!="")
					{
						// ordernum and daily_process use the same empty-means-unset rule as the
						// ids.
						model.ordernum=int.Parse(dt.Rows[n]["ordernum"].ToString());
					}
					model.website=dt.Rows[n]["website"].ToString();
					model.check_url=dt.Rows[n]["check_url"].ToString();
					if(dt.Rows[n]["daily_process"].ToString()!="")
					{
						model.daily_process=int.Parse(dt.Rows[n]["daily_process"].ToString());
					}
					if(dt.Rows[n]["IsReadOnly"].ToString()!="")
					{
						// IsReadOnly follows the same flag rule; "0" or "false" sets it false, and
						// an empty value leaves it unset.
						if((dt.Rows[n]["IsReadOnly"].ToString()=="1")||(dt.Rows[n]["IsReadOnly"].ToString().ToLower()=="true"))
						{
						model.IsReadOnly=true;
						}
						else
						{
							model.IsReadOnly=false;
						}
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
			// An empty filter string; the data-access GetList decides what it selects.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
