/*
 * Business-layer wrapper over DalroLix.DAL.traderates in which nearly every method passes its
 * arguments to one shared data-access instance and returns that result unchanged. GetModelByCache
 * adds a per-ID cache in front of GetModel. GetModelList turns the first table returned by GetList
 * into models through DataTableToList, which copies each row column by column. GetAllList calls
 * GetList with an empty filter.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DalroLix.Model;
namespace DalroLix.BLL
{
	/// <summary>
	/// traderates
	/// </summary>
	public class traderates
	{
		private readonly DalroLix.DAL.traderates dal=new DalroLix.DAL.traderates();
		public traderates()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string ID)
		{
			return dal.Exists(ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.traderates model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.traderates model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除全部数据
		/// </summary>
        public bool Delete()
		{
            return dal.Delete();
		}


        public bool DeleteWhere(string Str)
        {
            return dal.DeleteWhere(Str);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string ID)
		{
			return dal.Delete(ID);
		}

		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string IDlist)
		{
			return dal.DeleteList(IDlist);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.traderates GetModel(string ID)
		{
			
			return dal.GetModel(ID);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.traderates GetModelByCache(string ID)
		{
			
			// Each record gets its own cache entry: ID "42" gives the key "traderatesModel-42".
			string CacheKey = "traderatesModel-" + ID;
			object objModel = DataCache.GetCache(CacheKey);
			// On a cache miss the record is loaded. A null result is not stored, so a missing ID
			// goes to the data layer again on every call.
			if (objModel == null)
			{
				// If dal.GetModel throws, objModel stays null and the method returns null, as it
				// does for a missing record. If only SetCache throws, the loaded record is still
				// returned, uncached.
				try
				{
					objModel = dal.GetModel(ID);
					if (objModel != null)
					{
						// ModelCache is read on each miss and used as an absolute lifetime in
						// minutes. With 30, an entry stored at 10:00 expires at 10:30.
						// TimeSpan.Zero means there is no sliding expiration.
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (DalroLix.Model.traderates)objModel;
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
		public List<DalroLix.Model.traderates> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the DataSet is converted.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<DalroLix.Model.traderates> DataTableToList(DataTable dt)
		{
			List<DalroLix.Model.traderates> modelList = new List<DalroLix.Model.traderates>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				DalroLix.Model.traderates model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new DalroLix.Model.traderates();
					model.ID = dt.Rows[n]["ID"].ToString();
					model.tid = dt.Rows[n]["tid"].ToString();
					model.Oid = dt.Rows[n]["Oid"].ToString();
					model.role = dt.Rows[n]["role"].ToString();
					model.nick = dt.Rows[n]["nick"].ToString();
					model.result = dt.Rows[n]["result"].ToString();
					// DBNull gives an empty string through ToString, so an empty created column
					// leaves created at its default instead of reaching DateTime.Parse, which
					// reads the text in the current culture.
					if (dt.Rows[n]["created"].ToString() != "")
					{
						model.created = DateTime.Parse(dt.Rows[n]["created"].ToString());
					}
					model.rated_nick = dt.Rows[n]["rated_nick"].ToString();
					model.item_title = dt.Rows[n]["item_title"].ToString();
					model.item_price = dt.Rows[n]["item_price"].ToString();
					model.content = dt.Rows[n]["content"].ToString();
					model.reply = dt.Rows[n]["reply"].ToString();
					model.BuyerEmail = dt.Rows[n]["BuyerEmail"].ToString();
					model.BuyerMessage = dt.Rows[n]["BuyerMessage"].ToString();
					model.ReceiverName = dt.Rows[n]["ReceiverName"].ToString();
					model.ReceiverPhone = dt.Rows[n]["ReceiverPhone"].ToString();
					model.ReceiverMobile = dt.Rows[n]["ReceiverMobile"].ToString();
					model.SellerMemo = dt.Rows[n]["SellerMemo"].ToString();
					model.ReceiverState = dt.Rows[n]["ReceiverState"].ToString();
					model.ReceiverCity = dt.Rows[n]["ReceiverCity"].ToString();
					model.ReceiverDistrict = dt.Rows[n]["ReceiverDistrict"].ToString();
					model.ReceiverAddress = dt.Rows[n]["ReceiverAddress"].ToString();
					model.AlipayNo = dt.Rows[n]["AlipayNo"].ToString();
					model.BuyerAlipayNo = dt.Rows[n]["BuyerAlipayNo"].ToString();
					model.shopName = dt.Rows[n]["shopName"].ToString();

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
