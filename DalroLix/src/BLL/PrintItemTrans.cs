/*
 * Business-layer wrapper for print item rows, forwarding each call to the data-access object in
 * dal. GetModelByCache caches single records under "PrintItemTransModel-" plus the id.
 * DataTableToList maps the ItemId, DataField, TplItem and ShopType columns of a result table into
 * models, and GetModelList applies it to the first table of the filtered list.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DalroLix.DBUtility;//Please add references
namespace DalroLix.BLL
{
	/// <summary>
	/// 业务逻辑类PrintItemTrans 的摘要说明。
	/// </summary>
	public class PrintItemTrans
	{
		private readonly DalroLix.DAL.PrintItemTrans dal=new DalroLix.DAL.PrintItemTrans();
		public PrintItemTrans()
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
		public bool Exists(int ItemId)
		{
			return dal.Exists(ItemId);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.PrintItemTrans model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.PrintItemTrans model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ItemId)
		{
			
			return dal.Delete(ItemId);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string ItemIdlist )
		{
			return dal.DeleteList(ItemIdlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.PrintItemTrans GetModel(int ItemId)
		{
			
			return dal.GetModel(ItemId);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.PrintItemTrans GetModelByCache(int ItemId)
		{
			
			// ItemId 7 gives the key "PrintItemTransModel-7".
			string CacheKey = "PrintItemTransModel-" + ItemId;
			object objModel = DalroLix.Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(ItemId);
					if (objModel != null)
					{
						// Expiry is now plus the ModelCache setting in minutes; null results are
						// never cached, so missing ids are queried again each time.
						int ModelCache = DalroLix.Common.ConfigHelper.GetConfigInt("ModelCache");
						DalroLix.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			// Errors during load or store are swallowed, so a failed load returns null and a
			// failed store still returns the loaded item.
			return (DalroLix.Model.PrintItemTrans)objModel;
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
		public List<DalroLix.Model.PrintItemTrans> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Requires the DataSet to contain at least one table.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<DalroLix.Model.PrintItemTrans> DataTableToList(DataTable dt)
		{
            List<DalroLix.Model.PrintItemTrans> modelList = new List<DalroLix.Model.PrintItemTrans>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				DalroLix.Model.PrintItemTrans model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new DalroLix.Model.PrintItemTrans();
					// An empty cell (DBNull gives "") leaves ItemId at its default; any other text
					// that is not an integer makes int.Parse throw.
					if(dt.Rows[n]["ItemId"].ToString()!="")
					{
						model.ItemId=int.Parse(dt.Rows[n]["ItemId"].ToString());
					}
					// DBNull text columns become "" rather than null.
					model.DataField= dt.Rows[n]["DataField"].ToString();
					model.TplItem= dt.Rows[n]["TplItem"].ToString();
					model.ShopType= dt.Rows[n]["ShopType"].ToString();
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

		#endregion
	}
}
