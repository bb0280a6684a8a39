/*
 * Wraps a private data-access object for shop log records that have no key. Add, Update, Delete
 * and GetModel all pass straight through to it. GetModelByCache keeps one cached copy of whatever
 * GetModel returns. GetModelList fetches a DataSet and maps its first table through
 * DataTableToList, which turns text columns into strings and counter columns into ints.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DalroLix.Model;
namespace DalroLix.BLL
{
	/// <summary>
	/// TdShopTempLog
	/// </summary>
	public class TdShopTempLog
	{
		/// <summary>
		/// All data calls go through this instance's own data-access object.
		/// </summary>
		private readonly DalroLix.DAL.TdShopTempLog dal=new DalroLix.DAL.TdShopTempLog();
		public TdShopTempLog()
		{}
		#region  BasicMethod


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.TdShopTempLog model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.TdShopTempLog model)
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


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.TdShopTempLog GetModel()
		{
			return dal.GetModel();
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.TdShopTempLog GetModelByCache()
		{
			// The key has no varying part, so every call shares one cache entry, whatever the
			// current rows are.
			string CacheKey = "TdShopTempLogModel-" ;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// Exceptions while loading or caching are swallowed, and the method then returns
				// null.
				try
				{
					objModel = dal.GetModel();
					if (objModel != null)
					{
						// The "ModelCache" setting is taken as minutes for an absolute expiry;
						// TimeSpan.Zero is passed for the sliding window.
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (DalroLix.Model.TdShopTempLog)objModel;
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
		public List<DalroLix.Model.TdShopTempLog> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the DataSet is converted.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<DalroLix.Model.TdShopTempLog> DataTableToList(DataTable dt)
		{
			List<DalroLix.Model.TdShopTempLog> modelList = new List<DalroLix.Model.TdShopTempLog>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				DalroLix.Model.TdShopTempLog model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new DalroLix.Model.TdShopTempLog();
					// ShopType and ShopIdent are copied as text; a database null becomes "".
					model.ShopType=dt.Rows[n]["ShopType"].ToString();
					model.ShopIdent=dt.Rows[n]["ShopIdent"].ToString();
					// A null counter column reads as "" and keeps the model's default; text that
					// is not an int, or is outside the int range, makes int.Parse throw.
					if(dt.Rows[n]["PrintDlyTimes"].ToString()!="")
					{
						model.PrintDlyTimes=int.Parse(dt.Rows[n]["PrintDlyTimes"].ToString());
					}
					if(dt.Rows[n]["PrintShippingTimes"].ToString()!="")
					{
						model.PrintShippingTimes=int.Parse(dt.Rows[n]["PrintShippingTimes"].ToString());
					}
					if(dt.Rows[n]["PrintPickingTimes"].ToString()!="")
					{
						model.PrintPickingTimes=int.Parse(dt.Rows[n]["PrintPickingTimes"].ToString());
					}
					if(dt.Rows[n]["DlyTimes"].ToString()!="")
					{
						model.DlyTimes=int.Parse(dt.Rows[n]["DlyTimes"].ToString());
					}
					if(dt.Rows[n]["OrdersNum"].ToString()!="")
					{
						model.OrdersNum=int.Parse(dt.Rows[n]["OrdersNum"].ToString());
					}
					if(dt.Rows[n]["SellGoodsNum"].ToString()!="")
					{
						model.SellGoodsNum=int.Parse(dt.Rows[n]["SellGoodsNum"].ToString());
					}
					if(dt.Rows[n]["DownloadOrderTimes"].ToString()!="")
					{
						model.DownloadOrderTimes=int.Parse(dt.Rows[n]["DownloadOrderTimes"].ToString());
					}
					if(dt.Rows[n]["DownloadOrderCount"].ToString()!="")
					{
						model.DownloadOrderCount=int.Parse(dt.Rows[n]["DownloadOrderCount"].ToString());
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
			// An empty filter string is handed to GetList, which decides what an unfiltered query
			// returns.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
