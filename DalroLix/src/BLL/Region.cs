/*
 * Business-layer wrapper for Region records. It forwards each call to one DAL.Region instance and
 * adds two things of its own: a per-id cache in front of single-record reads, and conversion of
 * query results into typed model lists. GetModelList and GetAllList both go through the DAL's
 * GetList, and DataTableToList turns the first returned table into Region objects.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DalroLix.Model;
namespace DalroLix.BLL
{
	/// <summary>
	/// Region
	/// </summary>
	public class Region
	{
		/// <summary>
		/// Created with the object and used by every data method below.
		/// </summary>
		private readonly DalroLix.DAL.Region dal=new DalroLix.DAL.Region();
		public Region()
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
		public bool Exists(int RegionId)
		{
			return dal.Exists(RegionId);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.Region model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.Region model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int RegionId)
		{
			
			return dal.Delete(RegionId);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string RegionIdlist )
		{
			return dal.DeleteList(RegionIdlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.Region GetModel(int RegionId)
		{
			
			return dal.GetModel(RegionId);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.Region GetModelByCache(int RegionId)
		{
			
			// The key is built per id, e.g. RegionId 42 gives "RegionModel-42", so each region has
			// its own cache entry.
			string CacheKey = "RegionModel-" + RegionId;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// Any exception is swallowed. If the load fails, objModel stays null and null is
				// returned. If only the cache write fails, the loaded model is still returned.
				try
				{
					objModel = dal.GetModel(RegionId);
					// A missing row comes back as null and is not cached, so later calls query the
					// database again.
					if (objModel != null)
					{
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						// The ModelCache setting is used as minutes for an absolute expiry from
						// now, with TimeSpan.Zero as the sliding argument.
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (DalroLix.Model.Region)objModel;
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
		public List<DalroLix.Model.Region> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the result set is converted.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<DalroLix.Model.Region> DataTableToList(DataTable dt)
		{
			List<DalroLix.Model.Region> modelList = new List<DalroLix.Model.Region>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				DalroLix.Model.Region model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new DalroLix.Model.Region();
					// Empty text marks a DBNull cell, and the numeric field then keeps its default
					// instead of int.Parse throwing on "".
					if(dt.Rows[n]["RegionId"].ToString()!="")
					{
						model.RegionId=int.Parse(dt.Rows[n]["RegionId"].ToString());
					}
					if(dt.Rows[n]["Type"].ToString()!="")
					{
						model.Type=int.Parse(dt.Rows[n]["Type"].ToString());
					}
					// String columns take ToString directly, so a DBNull cell becomes an empty
					// string rather than null.
					model.Name=dt.Rows[n]["Name"].ToString();
					if(dt.Rows[n]["ParentId"].ToString()!="")
					{
						model.ParentId=int.Parse(dt.Rows[n]["ParentId"].ToString());
					}
					model.ZipCode=dt.Rows[n]["ZipCode"].ToString();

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
			// An empty filter makes the DAL omit the where clause, so every row is returned.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
