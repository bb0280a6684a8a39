/*
 * Gives business-layer access to SMSent records by forwarding reads, writes and deletes to a
 * private data-access object. It adds two things of its own: a cached single-record lookup and
 * conversion of query result tables into typed model lists. GetModelList runs GetList and hands
 * the first result table to DataTableToList. GetModelByCache falls back to the same load as
 * GetModel when the cache has no entry.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DalroLix.Model;
namespace DalroLix.BLL
{
	/// <summary>
	/// 业务逻辑类SMSent 的摘要说明。
	/// </summary>
	public class SMSent
	{
		/// <summary>
		/// One data-access instance is created with each business object and shared by every
		/// method; the class keeps no other state.
		/// </summary>
		private readonly DalroLix.DAL.SMSent dal=new DalroLix.DAL.SMSent();
		public SMSent()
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
		public bool Exists(int SendId)
		{
			return dal.Exists(SendId);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.SMSent model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.SMSent model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int SendId)
		{
			
			return dal.Delete(SendId);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string SendIdlist )
		{
			return dal.DeleteList(SendIdlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.SMSent GetModel(int SendId)
		{
			
			return dal.GetModel(SendId);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.SMSent GetModelByCache(int SendId)
		{
			
			// The key joins a per-entity prefix with the id, e.g. SendId 42 gives
			// "SMSentModel-42", so entries for different entity classes under the same id stay
			// apart.
			string CacheKey = "SMSentModel-" + SendId;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// Any exception thrown while loading or caching is caught here. A failed load
				// therefore returns null, while a failure only in caching still returns the loaded
				// model.
				try
				{
					objModel = dal.GetModel(SendId);
					// Only a non-null result is stored, so a missing record is looked up again on
					// every call. The entry expires ModelCache minutes (read from configuration)
					// after now, with TimeSpan.Zero as the sliding expiration.
					if (objModel != null)
					{
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (DalroLix.Model.SMSent)objModel;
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
		public List<DalroLix.Model.SMSent> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the returned DataSet is converted, so the call needs GetList
			// to yield at least one table.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<DalroLix.Model.SMSent> DataTableToList(DataTable dt)
		{
			List<DalroLix.Model.SMSent> modelList = new List<DalroLix.Model.SMSent>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				DalroLix.Model.SMSent model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new DalroLix.Model.SMSent();
					// A DBNull column converts to "", so this check leaves SendId at the model's
					// default for null values. Any other text that is not an integer makes
					// int.Parse throw, which aborts the whole list.
					if(dt.Rows[n]["SendId"].ToString()!="")
					{
						model.SendId=int.Parse(dt.Rows[n]["SendId"].ToString());
					}
					if(dt.Rows[n]["Type"].ToString()!="")
					{
						model.Type=int.Parse(dt.Rows[n]["Type"].ToString());
					}
					model.RecName=dt.Rows[n]["RecName"].ToString();
					model.RecMobile=dt.Rows[n]["RecMobile"].ToString();
					model.Content=dt.Rows[n]["Content"].ToString();
					if(dt.Rows[n]["SMSTemplateId"].ToString()!="")
					{
						model.SMSTemplateId=int.Parse(dt.Rows[n]["SMSTemplateId"].ToString());
					}
					if(dt.Rows[n]["SendTime"].ToString()!="")
					{
						// DateTime.Parse reads the text under the current culture, so the stored
						// format must match it.
						model.SendTime=DateTime.Parse(dt.Rows[n]["SendTime"].ToString());
					}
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
			// Passes an empty filter string straight through to GetList.
			return GetList("");
		}

		#endregion  BasicMethod
   
	}
}
