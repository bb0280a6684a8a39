/*
 * Business-layer wrapper for shop rows; each method forwards to the data-access object in dal,
 * with filter, top and field arguments passed through as strings. GetModelByCache adds a
 * read-through cache keyed by "ShopModel-" plus the id. DataTableToList converts result rows into
 * Shop models, including a text-to-boolean rule for FilterOrderTaker and DateTime parsing for the
 * two download timestamps. GetModelList and GetModelListDefault run the same single-filter query
 * and convert its first table the same way.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DalroLix.DBUtility;//Please add references
namespace DalroLix.BLL
{
	/// <summary>
	/// 业务逻辑类Shop 的摘要说明。
	/// </summary>
	public class Shop
	{
		private readonly DalroLix.DAL.Shop dal=new DalroLix.DAL.Shop();
		public Shop()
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
		public bool Exists(int ShopId)
		{
			return dal.Exists(ShopId);
		}


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(DalroLix.Model.Shop model)
        {
            dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(DalroLix.Model.Shop model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool UpdateAll(DalroLix.Model.Shop model)
        {
            // Calls a separate data-access update method from Update; which columns each one
            // writes is decided there.
            return dal.UpdateAll(model);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ShopId)
		{
			
			return dal.Delete(ShopId);
		}

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DefaultDelete(string StrWhere)
        {
            return dal.DefaultDelete(StrWhere);
        }

		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string ShopIdlist )
		{
			return dal.DeleteList(ShopIdlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.Shop GetModel(int ShopId)
		{
			
			return dal.GetModel(ShopId);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DalroLix.Model.Shop GetModel(string StrWhere)
        {

            // Overload that selects by a filter string instead of the numeric key.
            return dal.GetModel(StrWhere);
        }
		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.Shop GetModelByCache(int ShopId)
		{
			
			// ShopId 3 gives the key "ShopModel-3".
			string CacheKey = "ShopModel-" + ShopId;
			object objModel = DalroLix.Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(ShopId);
					if (objModel != null)
					{
						int ModelCache = DalroLix.Common.ConfigHelper.GetConfigInt("ModelCache");
						// Absolute expiry at now plus ModelCache minutes; only non-null results
						// are stored, so unknown ids are queried again on every call.
						DalroLix.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			// Exceptions are swallowed: a failed load returns null, while a failed store still
			// returns the loaded shop.
			return (DalroLix.Model.Shop)objModel;
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }
        public DataSet GetPrintList(string strWhere)
        {
            // Calls a separate data-access query from GetList; its columns and filter handling are
            // set there.
            return dal.GetPrintList(strWhere);
        }
        public List<DalroLix.Model.Shop> GetModelListDefault(string strWhere)
        {
            // Same query and conversion as GetModelList.
            DataSet ds = dal.GetList(strWhere);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string Top,string strWhere,string F)
        {
            // The top, filter and field-list strings pass through unchanged.
            return dal.GetList(Top,strWhere,F);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<DalroLix.Model.Shop> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<DalroLix.Model.Shop> DataTableToList(DataTable dt)
        {
            List<DalroLix.Model.Shop> modelList = new List<DalroLix.Model.Shop>();
			// Every column read below must be present in dt, or the indexer throws; an empty table
			// yields an empty list.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				DalroLix.Model.Shop model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new DalroLix.Model.Shop();
					// DBNull cells become "" through ToString, so empty numeric and date cells
					// keep the model's defaults.
					if(dt.Rows[n]["ShopId"].ToString()!="")
					{
						model.ShopId = int.Parse(dt.Rows[n]["ShopId"].ToString());
					}
					model.AppKey= dt.Rows[n]["AppKey"].ToString();
					model.AppSecret= dt.Rows[n]["AppSecret"].ToString();
					model.ShopType= dt.Rows[n]["ShopType"].ToString();
					model.ShopIdent= dt.Rows[n]["ShopIdent"].ToString();
					model.ShopName= dt.Rows[n]["ShopName"].ToString();
					model.ShopUrl= dt.Rows[n]["ShopUrl"].ToString();
					model.ShopState= dt.Rows[n]["ShopState"].ToString();
					model.ShopCity= dt.Rows[n]["ShopCity"].ToString();
					model.ShopDistrict= dt.Rows[n]["ShopDistrict"].ToString();
					model.ShopAddress= dt.Rows[n]["ShopAddress"].ToString();
					model.SenderName= dt.Rows[n]["SenderName"].ToString();
					model.SenderMobile= dt.Rows[n]["SenderMobile"].ToString();
					model.SenderPhone= dt.Rows[n]["SenderPhone"].ToString();
					model.SenderZip= dt.Rows[n]["SenderZip"].ToString();
					model.ApiLicence= dt.Rows[n]["ApiLicence"].ToString();
					model.FilterWords= dt.Rows[n]["FilterWords"].ToString();
					if(dt.Rows[n]["FilterOrderTaker"].ToString()!="")
					{
                        // "1" or "true" in any case gives true, for example "True". Any other
                        // non-empty value, such as "0" or "false", gives false, and an empty cell
                        // leaves the default.
                        if ((dt.Rows[n]["FilterOrderTaker"].ToString() == "1") || (dt.Rows[n]["FilterOrderTaker"].ToString().ToLower() == "true"))
						{
							model.FilterOrderTaker=true;
						}
						else
						{
							model.FilterOrderTaker=false;
						}
					}
					model.OrderTakerPrefix= dt.Rows[n]["OrderTakerPrefix"].ToString();
					model.OrderTakerSuffix= dt.Rows[n]["OrderTakerSuffix"].ToString();
					model.SendAreaName= dt.Rows[n]["SendAreaName"].ToString();
					model.defaultInfo1= dt.Rows[n]["defaultInfo1"].ToString();
					model.defaultInfo2= dt.Rows[n]["defaultInfo2"].ToString();
					model.defaultInfo3= dt.Rows[n]["defaultInfo3"].ToString();
					model.UnitName= dt.Rows[n]["UnitName"].ToString();
					if(dt.Rows[n]["LastDownloadTrade"].ToString()!="")
					{
						// DateTime.Parse reads the text under the current culture, so the stored
						// format must match it; unparsable text throws and aborts the whole
						// conversion.
						model.LastDownloadTrade=DateTime.Parse(dt.Rows[n]["LastDownloadTrade"].ToString());
					}
					if(dt.Rows[n]["CrmDownloadTrade"].ToString()!="")
					{
						model.CrmDownloadTrade=DateTime.Parse(dt.Rows[n]["CrmDownloadTrade"].ToString());
					}
					model.WebCode= dt.Rows[n]["WebCode"].ToString();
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
			// Passes an empty filter string to the single-argument GetList.
			return GetList("");
		}

		#endregion
	}
}
