/*
 * Business-layer front for product position records, keyed by an integer pos_id. CRUD and list
 * calls pass straight to the data-access object. GetModelByCache adds a read-through cache keyed
 * by type and id. GetModelList maps the first table of a list query into models through
 * DataTableToList.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DalroLix.Model;
namespace DalroLix.BLL
{
	/// <summary>
	/// 业务逻辑类ProductPos 的摘要说明。
	/// </summary>
	public class ProductPos
	{
		/// <summary>
		/// One data-access instance per business object, reused for every call.
		/// </summary>
		private readonly DalroLix.DAL.ProductPos dal=new DalroLix.DAL.ProductPos();
		public ProductPos()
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
		public bool Exists(int pos_id)
		{
			return dal.Exists(pos_id);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.ProductPos model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.ProductPos model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int pos_id)
		{
			
			return dal.Delete(pos_id);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string pos_idlist )
		{
			return dal.DeleteList(pos_idlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.ProductPos GetModel(int pos_id)
		{
			
			return dal.GetModel(pos_id);
		}
		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.ProductPos GetModelByCache(int pos_id)
		{
			
			// For example, pos_id 12 gives "ProductPosModel-12".
			string CacheKey = "ProductPosModel-" + pos_id;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					// A null result is not cached, and any exception from the fetch or the cache
					// write is caught. The method then returns null, or the fetched object if only
					// the cache write failed.
					objModel = dal.GetModel(pos_id);
					if (objModel != null)
					{
						// Minutes, so a setting of 10 expires the entry 10 minutes after it is
						// stored, with no sliding window.
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (DalroLix.Model.ProductPos)objModel;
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
		public List<DalroLix.Model.ProductPos> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将DataTable类转换为泛型List对象
		/// </summary>
		/// <param name="dt">DataTable类对象</param>
		/// <returns>List对象</returns>
		public List<DalroLix.Model.ProductPos> DataTableToList(DataTable dt)
		{
			List<DalroLix.Model.ProductPos> modelList = new List<DalroLix.Model.ProductPos>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				DalroLix.Model.ProductPos model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new DalroLix.Model.ProductPos();
					// An empty value (a DBNull column) skips int.Parse and leaves pos_id at its
					// default; bn and pos become "" for NULL.
					if(dt.Rows[n]["pos_id"].ToString()!="")
					{
						model.pos_id=int.Parse(dt.Rows[n]["pos_id"].ToString());
					}
					model.bn=dt.Rows[n]["bn"].ToString();
					model.pos=dt.Rows[n]["pos"].ToString();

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
			// Hands an empty filter to GetList; the data-access layer decides what that returns.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
