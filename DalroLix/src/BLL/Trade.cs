/*
 * Business-layer wrapper around a DalroLix.DAL.Trade instance held in dal: most methods pass their
 * arguments to the data-layer method of the same name and return its result unchanged.
 * GetModelByCache adds a read-through cache keyed by TradeId. On a miss it fills DataCache from
 * dal.GetModel, with an expiry read from configuration. The two GetModelList overloads fetch a
 * DataSet through dal.GetList and turn its first table into Trade models with one of two
 * DataTableToList converters. One converter reads the table's own column names and the other reads
 * fixed localized column headers; in both, blank cells leave typed properties at their defaults.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DalroLix.Model;
namespace DalroLix.BLL
{
	/// <summary>
	/// Trade
	/// </summary>
	public class Trade
	{
		/// <summary>
		/// Each BLL Trade owns one data-layer instance, and every delegating method below goes
		/// through it; this class keeps no other state.
		/// </summary>
		private readonly DalroLix.DAL.Trade dal=new DalroLix.DAL.Trade();
		public Trade()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID+1
		/// </summary>
		public int GetMaxId()
		{
			return dal.GetMaxId();
		}
		/// <summary>
		/// Returns a long from the data layer, unlike GetMaxId, which returns an int; the two
		/// results come from different data-layer methods.
		/// </summary>
		public long GetMaxIdNext()
		{
			return dal.GetMaxIdNext();
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string TradeNo,string ShopType)
		{
			// Both TradeNo and ShopType are handed to the data layer, so the existence check is
			// made against the pair rather than the trade number alone.
			return dal.Exists(TradeNo,ShopType);
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int TradeId)
		{
			return dal.Exists(TradeId);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.Trade model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.Trade model)
		{
			return dal.Update(model);
		}
		/// <summary>
		/// 更新Update
		/// </summary>
		public bool Update1(DalroLix.Model.Trade model,string ShopType)
		{
			// Unlike Update, this overload also passes ShopType to the data layer alongside the
			// model.
			return dal.Update1(model,ShopType);
		}
		/// <summary>
		/// 更新所有类型的订单
		/// </summary>
		public bool UpdateTradeNo(DalroLix.Model.Trade model)
		{
			return dal.UpdateTradeNo(model);
		}
		/// <summary>
		///替换BlankSpace
		/// </summary>
		public bool UpdateAll()
		{
			return dal.UpdateAll();
		}
		/// <summary>
		///更新登录信息
		/// </summary>
		public bool UpdateLogin(DalroLix.Model.Trade model,string ShopType)
		{
			return dal.UpdateLogin(model,ShopType);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int TradeId)
		{
			
			return dal.Delete(TradeId);
		}
        /// <summary>
        /// 跳过插入触发器删除一条数据
        /// </summary>
        public bool DefaultDelete(string strwhere)
        {

            return dal.DefaultDelete(strwhere);
        }
		/// <summary>
		/// 批量删除一条数据
		/// </summary>
		public bool DeleteList(string TradeIdlist )
		{
			return dal.DeleteList(TradeIdlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.Trade GetModel(int TradeId)
		{
			
			return dal.GetModel(TradeId);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.Trade GetModelByCache(int TradeId)
		{
			
			// One cache entry per trade id, for example TradeId 42 gives the key "TradeModel-42",
			// so entries for different trades never collide.
			string CacheKey = "TradeModel-" + TradeId;
			object objModel = DataCache.GetCache(CacheKey);
			// Only a cache miss reaches the database; a hit returns the cached object as is,
			// without re-reading the row.
			if (objModel == null)
			{
				// Any exception here is swallowed: if dal.GetModel throws, objModel stays null and
				// the caller gets null; if only the cache write throws, the loaded model is still
				// returned.
				try
				{
					objModel = dal.GetModel(TradeId);
					// A null result is not cached, so looking up an id with no row queries the
					// database again on every call.
					if (objModel != null)
					{
						// ModelCache is an absolute lifetime in minutes with no sliding renewal
						// (TimeSpan.Zero); for example 30 makes the entry expire 30 minutes after
						// it is stored, however often it is read.
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			// The cast passes null through, so a miss that found nothing, or a failed lookup,
			// returns null rather than throwing.
			return (DalroLix.Model.Trade)objModel;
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
		public DataSet GetList(string strWhere,string Fields)
		{
			return dal.GetList(strWhere,Fields);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet DefaultFiledList(string FiledList,string strWhere)
		{
			return dal.DefaultFiledList(FiledList,strWhere);
		}
        /// <summary>
        /// 6.29  根据动态更新列对应的StrWhere查询更新
        /// </summary>
        public DataSet DefaultUpdateFiledList(string FiledList, string strWhere)
        {
            return dal.DefaultUpdateFiledList(FiledList, strWhere);
        }
        public DataSet DefaultGetList(string strWhere)
        {
            return dal.DefaultGetList(strWhere);
        }
        public DataSet DefaultGetToXlsList(string strWhere)
        {
            return dal.DefaultGetToXlsList(strWhere);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<DalroLix.Model.Trade> GetModelList(string strWhere)
		{
			// Only the first table of the returned DataSet is converted; its columns must carry
			// the raw names read by DataTableToList(DataTable).
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<DalroLix.Model.Trade> GetModelList(string strWhere,string Fields)
		{
			// The rows are converted by the overload that reads localized headers, so the select
			// built for Fields must produce every header that converter reads.
			DataSet ds = dal.GetList(strWhere,Fields);
			return DataTableToList(ds.Tables[0],Fields);
		}
		/// <summary>
		/// Builds one Trade per row, in row order; an empty table yields an empty list, never null.
		/// </summary>
		public List<DalroLix.Model.Trade> DataTableToList(DataTable dt)
		{
			List<DalroLix.Model.Trade> modelList = new List<DalroLix.Model.Trade>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				DalroLix.Model.Trade model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new DalroLix.Model.Trade();
					// Numeric and date columns are parsed only when their text is non-empty;
					// DBNull.ToString() gives "", so a NULL TradeId or SellerFlag leaves the
					// model's default in place instead of making int.Parse throw.
					if(dt.Rows[n]["TradeId"].ToString()!="")
					{
						model.TradeId=int.Parse(dt.Rows[n]["TradeId"].ToString());
					}
                    // Text columns are copied with ToString(), so a NULL in the database arrives
                    // as an empty string, not null.
                    model.buyer_alipay_no = dt.Rows[n]["buyer_alipay_no"].ToString();
                    model.alipay_no = dt.Rows[n]["alipay_no"].ToString();
					model.TradeNo=dt.Rows[n]["TradeNo"].ToString();
					model.ShopType=dt.Rows[n]["ShopType"].ToString();
					model.ShopIdent=dt.Rows[n]["ShopIdent"].ToString();
					model.BuyerIdent=dt.Rows[n]["BuyerIdent"].ToString();
					model.BuyerName=dt.Rows[n]["BuyerName"].ToString();
					model.BuyerRemark=dt.Rows[n]["BuyerRemark"].ToString();
					model.BuyerEmail=dt.Rows[n]["BuyerEmail"].ToString();
					model.ReceiverState=dt.Rows[n]["ReceiverState"].ToString();
					model.ReceiverCity=dt.Rows[n]["ReceiverCity"].ToString();
					model.ReceiverDistrict=dt.Rows[n]["ReceiverDistrict"].ToString();
					model.ReceiverAddress=dt.Rows[n]["ReceiverAddress"].ToString();
					model.ReceiverMobile=dt.Rows[n]["ReceiverMobile"].ToString();
					model.ReceiverName=dt.Rows[n]["ReceiverName"].ToString();
					model.ReceiverPhone=dt.Rows[n]["ReceiverPhone"].ToString();
					model.ReceiverZip=dt.Rows[n]["ReceiverZip"].ToString();
					model.ComboInfo=dt.Rows[n]["ComboInfo"].ToString();
					if(dt.Rows[n]["SellerFlag"].ToString()!="")
					{
						model.SellerFlag=int.Parse(dt.Rows[n]["SellerFlag"].ToString());
					}
					model.defaultMome=dt.Rows[n]["defaultMome"].ToString();
					model.SellerRemark=dt.Rows[n]["SellerRemark"].ToString();
					model.TradeRemark=dt.Rows[n]["TradeRemark"].ToString();
					model.State=dt.Rows[n]["State"].ToString();
					model.StateDesc=dt.Rows[n]["StateDesc"].ToString();
					model.Type=dt.Rows[n]["Type"].ToString();
					model.TypeDesc=dt.Rows[n]["TypeDesc"].ToString();
					// DateTime.Parse reads the cell text with the current culture, so the format
					// the date text takes must be one that culture accepts.
					if(dt.Rows[n]["CreateTime"].ToString()!="")
					{
						model.CreateTime=DateTime.Parse(dt.Rows[n]["CreateTime"].ToString());
					}
					if(dt.Rows[n]["LastUpdateTime"].ToString()!="")
					{
						model.LastUpdateTime=DateTime.Parse(dt.Rows[n]["LastUpdateTime"].ToString());
					}
					if(dt.Rows[n]["EndTime"].ToString()!="")
					{
						model.EndTime=DateTime.Parse(dt.Rows[n]["EndTime"].ToString());
					}
					if(dt.Rows[n]["PayTime"].ToString()!="")
					{
						model.PayTime=DateTime.Parse(dt.Rows[n]["PayTime"].ToString());
					}
					if(dt.Rows[n]["ConsignTime"].ToString()!="")
					{
						model.ConsignTime=DateTime.Parse(dt.Rows[n]["ConsignTime"].ToString());
					}
					model.DlyCorpContent=dt.Rows[n]["DlyCorpContent"].ToString();
					model.InvoiceTitle=dt.Rows[n]["InvoiceTitle"].ToString();
					model.InvoiceContent=dt.Rows[n]["InvoiceContent"].ToString();
					model.TransportType=dt.Rows[n]["TransportType"].ToString();
					model.WuliuId=dt.Rows[n]["WuliuId"].ToString();
					if(dt.Rows[n]["GoodsAmount"].ToString()!="")
					{
						model.GoodsAmount=int.Parse(dt.Rows[n]["GoodsAmount"].ToString());
					}
					model.PrintNo=dt.Rows[n]["PrintNo"].ToString();
					if(dt.Rows[n]["DlyBillStatus"].ToString()!="")
					{
						model.DlyBillStatus=int.Parse(dt.Rows[n]["DlyBillStatus"].ToString());
					}
					if(dt.Rows[n]["ShipBillStatus"].ToString()!="")
					{
						model.ShipBillStatus=int.Parse(dt.Rows[n]["ShipBillStatus"].ToString());
					}
					if(dt.Rows[n]["ShipStatus"].ToString()!="")
					{
						model.ShipStatus=int.Parse(dt.Rows[n]["ShipStatus"].ToString());
					}
					model.DlyCorpCode=dt.Rows[n]["DlyCorpCode"].ToString();
					model.DlyCorp=dt.Rows[n]["DlyCorp"].ToString();
					model.DlyBillNo=dt.Rows[n]["DlyBillNo"].ToString();
					model.DlyForm=dt.Rows[n]["DlyForm"].ToString();
					if(dt.Rows[n]["ColorMark"].ToString()!="")
					{
						model.ColorMark=int.Parse(dt.Rows[n]["ColorMark"].ToString());
					}
					model.GoodsTitle=dt.Rows[n]["GoodsTitle"].ToString();
					model.OrderTaker=dt.Rows[n]["OrderTaker"].ToString();
					model.pay_name=dt.Rows[n]["pay_name"].ToString();
					model.best_time=dt.Rows[n]["best_time"].ToString();
					model.UrlId=dt.Rows[n]["UrlId"].ToString();
					// Visible becomes true for "1" or for "true" in any letter case, and false for
					// any other non-empty text; an empty cell leaves the default.
					if(dt.Rows[n]["Visible"].ToString()!="")
					{
						if((dt.Rows[n]["Visible"].ToString()=="1")||(dt.Rows[n]["Visible"].ToString().ToLower()=="true"))
						{
						model.Visible=true;
						}
						else
						{
							model.Visible=false;
						}
					}
					if(dt.Rows[n]["RefundStatus"].ToString()!="")
					{
						model.RefundStatus=int.Parse(dt.Rows[n]["RefundStatus"].ToString());
					}
					modelList.Add(model);
				}
			}
			return modelList;
		}
		/// <summary>
		/// Maps fixed localized headers to Trade properties; every header read below must exist in
		/// dt, or the DataRow indexer throws for the missing column.
		/// </summary>
		public List<DalroLix.Model.Trade> DataTableToList(DataTable dt,string Fields)
		{
			List<DalroLix.Model.Trade> modelList = new List<DalroLix.Model.Trade>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				DalroLix.Model.Trade model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new DalroLix.Model.Trade();
					model.TradeNo=dt.Rows[n]["交易编号"].ToString();
					model.ShopType=dt.Rows[n]["店铺类型"].ToString();
					model.ShopIdent=dt.Rows[n]["登录账号"].ToString();
					model.BuyerIdent=dt.Rows[n]["买家账号"].ToString();
					model.BuyerName=dt.Rows[n]["买家名称"].ToString();
					model.BuyerRemark=dt.Rows[n]["买家留言"].ToString();
					model.BuyerEmail=dt.Rows[n]["买家邮件"].ToString();
					model.ReceiverState=dt.Rows[n]["收货人省份"].ToString();
					model.ReceiverCity=dt.Rows[n]["收货人城市"].ToString();
					model.ReceiverDistrict=dt.Rows[n]["收货人地区"].ToString();
					model.ReceiverAddress=dt.Rows[n]["收货人地址"].ToString();
					model.ReceiverMobile=dt.Rows[n]["收货人手机"].ToString();
					model.ReceiverName=dt.Rows[n]["收货人姓名"].ToString();
					model.ReceiverPhone=dt.Rows[n]["收货人电话"].ToString();
					model.ReceiverZip=dt.Rows[n]["收货人邮编"].ToString();
					model.SellerRemark=dt.Rows[n]["卖家备注"].ToString();
					model.TradeRemark=dt.Rows[n]["交易备注"].ToString();
					if(dt.Rows[n]["订单时间"].ToString()!="")
					{
						model.CreateTime=DateTime.Parse(dt.Rows[n]["订单时间"].ToString());
					}
					// Money columns are parsed as decimal and only when non-empty, so a blank
					// amount leaves the property at its default rather than zero being parsed.
					if(dt.Rows[n]["积分支付金额"].ToString()!="")
					{
						model.PayFeePoint=decimal.Parse(dt.Rows[n]["积分支付金额"].ToString());
					}
					if(dt.Rows[n]["其他券支付金额"].ToString()!="")
					{
						model.PayFeeTicket=decimal.Parse(dt.Rows[n]["其他券支付金额"].ToString());
					}
					if(dt.Rows[n]["应付总金额"].ToString()!="")
					{
						model.PayFeeTotal=decimal.Parse(dt.Rows[n]["应付总金额"].ToString());
					}
					if(dt.Rows[n]["运费"].ToString()!="")
					{
						model.PostFee=decimal.Parse(dt.Rows[n]["运费"].ToString());
					}
					if(dt.Rows[n]["买家支付现金总额"].ToString()!="")
					{
						model.TotalCash=decimal.Parse(dt.Rows[n]["买家支付现金总额"].ToString());
					}
					// The quantity column is parsed with int.Parse, so its text must be a whole
					// number such as "3".
					if(dt.Rows[n]["商品数量"].ToString()!="")
					{
						model.GoodsAmount=int.Parse(dt.Rows[n]["商品数量"].ToString());
					}
					if(dt.Rows[n]["商品金额"].ToString()!="")
					{
						model.GoodsMoney=decimal.Parse(dt.Rows[n]["商品金额"].ToString());
					}
					model.DlyBillNo=dt.Rows[n]["快递单号"].ToString();
					model.OrderTaker=dt.Rows[n]["接单员"].ToString();
					model.buyer_alipay_no=dt.Rows[n]["买家支付宝帐号"].ToString();
					model.alipay_no=dt.Rows[n]["支付宝交易号"].ToString();
					model.seller_alipay_no=dt.Rows[n]["卖家支付宝"].ToString();
					model.seller_email=dt.Rows[n]["卖家邮件"].ToString();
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
			// Passes an empty filter to GetList(string); what that returns depends on how the data
			// layer treats an empty where clause.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
