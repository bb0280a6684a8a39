/*
 * Gives business-layer access to TBShop records through a private data-access object, adding a
 * cached lookup by ID and a DataTable-to-list conversion. GetModelList fetches a DataSet through
 * GetList and maps its first table with DataTableToList. In that mapping, only ID and CreateTime
 * are converted to typed values; every other column is copied as its string form.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DalroLix.Model;
namespace DalroLix.BLL
{
	/// <summary>
	/// 业务逻辑类TBShop 的摘要说明。
	/// </summary>
	public class TBShop
	{
		/// <summary>
		/// Shared by every method of the instance; no other state is kept.
		/// </summary>
		private readonly DalroLix.DAL.TBShop dal=new DalroLix.DAL.TBShop();
		public TBShop()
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
		public bool Exists(int ID)
		{
			return dal.Exists(ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.TBShop model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.TBShop model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			
			return dal.Delete(ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string IDlist )
		{
			return dal.DeleteList(IDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.TBShop GetModel(int ID)
		{
			
			return dal.GetModel(ID);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.TBShop GetModelByCache(int ID)
		{
			
			// Key example: ID 3 gives "TBShopModel-3". The prefix differs from the other entity
			// classes' cache keys.
			string CacheKey = "TBShopModel-" + ID;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// Failures in loading or caching are caught and ignored; a failed load ends with a
				// null return.
				try
				{
					objModel = dal.GetModel(ID);
					// Only found shops are cached, so unknown ids are looked up again on every
					// call. The lifetime is ModelCache minutes from configuration, with
					// TimeSpan.Zero passed as the sliding expiration.
					if (objModel != null)
					{
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (DalroLix.Model.TBShop)objModel;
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
		public List<DalroLix.Model.TBShop> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Reads only Tables[0], so the DataSet must contain at least one table.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<DalroLix.Model.TBShop> DataTableToList(DataTable dt)
		{
			List<DalroLix.Model.TBShop> modelList = new List<DalroLix.Model.TBShop>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				DalroLix.Model.TBShop model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new DalroLix.Model.TBShop();
					// A null ID arrives as "" and leaves the model default. Non-integer text makes
					// int.Parse throw and aborts the whole conversion.
					if(dt.Rows[n]["ID"].ToString()!="")
					{
						model.ID=int.Parse(dt.Rows[n]["ID"].ToString());
					}
					// String columns are copied unchecked; a DBNull value becomes "" rather than
					// null.
					model.LicId=dt.Rows[n]["LicId"].ToString();
					model.Token=dt.Rows[n]["Token"].ToString();
					model.AccountId=dt.Rows[n]["AccountId"].ToString();
					model.WangWangId=dt.Rows[n]["WangWangId"].ToString();
					model.ShopId=dt.Rows[n]["ShopId"].ToString();
					model.ShopName=dt.Rows[n]["ShopName"].ToString();
					model.ShopUrl=dt.Rows[n]["ShopUrl"].ToString();
					model.ShopCategoryId=dt.Rows[n]["ShopCategoryId"].ToString();
					model.ShopCategory=dt.Rows[n]["ShopCategory"].ToString();
					model.SellerRank=dt.Rows[n]["SellerRank"].ToString();
					model.SellerCredit=dt.Rows[n]["SellerCredit"].ToString();
					model.SellerRate=dt.Rows[n]["SellerRate"].ToString();
					// CreateTime is parsed with the current culture's date rules, only when
					// non-empty.
					if(dt.Rows[n]["CreateTime"].ToString()!="")
					{
						model.CreateTime=DateTime.Parse(dt.Rows[n]["CreateTime"].ToString());
					}
					model.Area=dt.Rows[n]["Area"].ToString();
					model.Favorite=dt.Rows[n]["Favorite"].ToString();
					// IsGlobal, IsMall and IsJoinCA are kept as raw text rather than turned into
					// booleans, so callers compare the strings themselves.
					model.IsGlobal=dt.Rows[n]["IsGlobal"].ToString();
					model.IsMall=dt.Rows[n]["IsMall"].ToString();
					model.IsJoinCA=dt.Rows[n]["IsJoinCA"].ToString();
					model.SoldOrdersNum=dt.Rows[n]["SoldOrdersNum"].ToString();
					model.GoodsNum=dt.Rows[n]["GoodsNum"].ToString();
					model.LoginEmail=dt.Rows[n]["LoginEmail"].ToString();
					model.NodeId=dt.Rows[n]["NodeId"].ToString();
					// Rows map one-to-one to models, in table order; an empty table returns an
					// empty list.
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
			// Calls GetList with an empty filter string.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
