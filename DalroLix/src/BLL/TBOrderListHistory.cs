/*
 * Gives business-layer access to TBOrderListHistory records by forwarding each call to a private
 * data-access object, plus a cached single-record lookup and row-to-model mapping. GetModelList
 * runs GetList and converts the first result table with DataTableToList, which copies every column
 * of a row onto one model by column name. Text columns are copied as strings. Numeric, date and
 * flag columns are converted only when their text is non-empty, so nulls keep the model's
 * defaults.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DalroLix.Model;
namespace DalroLix.BLL
{
	/// <summary>
	/// 业务逻辑类TBOrderListHistory 的摘要说明。
	/// </summary>
	public class TBOrderListHistory
	{
		/// <summary>
		/// Created once per business object and used by every method below.
		/// </summary>
		private readonly DalroLix.DAL.TBOrderListHistory dal=new DalroLix.DAL.TBOrderListHistory();
		public TBOrderListHistory()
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
		public bool Exists(int OrderID)
		{
			return dal.Exists(OrderID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.TBOrderListHistory model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.TBOrderListHistory model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int OrderID)
		{
			
			return dal.Delete(OrderID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string OrderIDlist )
		{
			return dal.DeleteList(OrderIDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.TBOrderListHistory GetModel(int OrderID)
		{
			
			return dal.GetModel(OrderID);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.TBOrderListHistory GetModelByCache(int OrderID)
		{
			
			// E.g. OrderID 7 gives the key "TBOrderListHistoryModel-7"; the prefix keeps these
			// entries apart from the other entity classes' cached models.
			string CacheKey = "TBOrderListHistoryModel-" + OrderID;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// Exceptions from the load or from caching are swallowed. If the load itself
				// fails, objModel stays null and null is returned.
				try
				{
					objModel = dal.GetModel(OrderID);
					// Null results are not cached, so unknown ids reach the data layer each time.
					// Hits live for the configured ModelCache minutes, with no sliding renewal.
					if (objModel != null)
					{
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (DalroLix.Model.TBOrderListHistory)objModel;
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
		public List<DalroLix.Model.TBOrderListHistory> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Relies on the DataSet having at least one table; only Tables[0] is read.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<DalroLix.Model.TBOrderListHistory> DataTableToList(DataTable dt)
		{
			List<DalroLix.Model.TBOrderListHistory> modelList = new List<DalroLix.Model.TBOrderListHistory>();
			// An empty table skips the loop and yields an empty list, never null.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				DalroLix.Model.TBOrderListHistory model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new DalroLix.Model.TBOrderListHistory();
					// Every column named here must exist in the table, or the indexer throws. A
					// DBNull value gives "" from ToString and so skips the parse.
					if(dt.Rows[n]["OrderID"].ToString()!="")
					{
						model.OrderID=int.Parse(dt.Rows[n]["OrderID"].ToString());
					}
					// Plain text columns are assigned without a check; a null column becomes ""
					// rather than null.
					model.订单编号=dt.Rows[n]["订单编号"].ToString();
					model.买家会员名=dt.Rows[n]["买家会员名"].ToString();
					model.买家支付宝账号=dt.Rows[n]["买家支付宝账号"].ToString();
					if(dt.Rows[n]["买家应付货款"].ToString()!="")
					{
						// Money columns such as this one go through decimal.Parse under the
						// current culture, so "12.50" parses where "." is the decimal separator.
						model.买家应付货款=decimal.Parse(dt.Rows[n]["买家应付货款"].ToString());
					}
					if(dt.Rows[n]["买家应付邮费"].ToString()!="")
					{
						// This column is parsed as int, unlike the decimal amount columns around
						// it, so text like "10.00" would make int.Parse throw.
						model.买家应付邮费=int.Parse(dt.Rows[n]["买家应付邮费"].ToString());
					}
					if(dt.Rows[n]["买家支付积分"].ToString()!="")
					{
						model.买家支付积分=int.Parse(dt.Rows[n]["买家支付积分"].ToString());
					}
					if(dt.Rows[n]["总金额"].ToString()!="")
					{
						model.总金额=decimal.Parse(dt.Rows[n]["总金额"].ToString());
					}
					if(dt.Rows[n]["返点积分"].ToString()!="")
					{
						model.返点积分=int.Parse(dt.Rows[n]["返点积分"].ToString());
					}
					if(dt.Rows[n]["买家实际支付金额"].ToString()!="")
					{
						model.买家实际支付金额=decimal.Parse(dt.Rows[n]["买家实际支付金额"].ToString());
					}
					if(dt.Rows[n]["买家实际支付积分"].ToString()!="")
					{
						model.买家实际支付积分=int.Parse(dt.Rows[n]["买家实际支付积分"].ToString());
					}
					model.订单状态=dt.Rows[n]["订单状态"].ToString();
					model.买家留言=dt.Rows[n]["买家留言"].ToString();
					model.收货人姓名=dt.Rows[n]["收货人姓名"].ToString();
					model.收货地址=dt.Rows[n]["收货地址"].ToString();
					model.运送方式=dt.Rows[n]["运送方式"].ToString();
					model.联系电话=dt.Rows[n]["联系电话"].ToString();
					model.联系手机=dt.Rows[n]["联系手机"].ToString();
					if(dt.Rows[n]["订单创建时间"].ToString()!="")
					{
						// Order creation, payment and SendTime dates are each parsed only when
						// present, using the current culture's date format.
						model.订单创建时间=DateTime.Parse(dt.Rows[n]["订单创建时间"].ToString());
					}
					if(dt.Rows[n]["订单付款时间"].ToString()!="")
					{
						model.订单付款时间=DateTime.Parse(dt.Rows[n]["订单付款时间"].ToString());
					}
					if(dt.Rows[n]["SendTime"].ToString()!="")
					{
						model.SendTime=DateTime.Parse(dt.Rows[n]["SendTime"].ToString());
					}
					model.宝贝标题=dt.Rows[n]["宝贝标题"].ToString();
					if(dt.Rows[n]["宝贝种类"].ToString()!="")
					{
						model.宝贝种类=int.Parse(dt.Rows[n]["宝贝种类"].ToString());
					}
					model.物流单号=dt.Rows[n]["物流单号"].ToString();
					model.物流公司=dt.Rows[n]["物流公司"].ToString();
					model.订单备注=dt.Rows[n]["订单备注"].ToString();
					if(dt.Rows[n]["宝贝总数量"].ToString()!="")
					{
						model.宝贝总数量=int.Parse(dt.Rows[n]["宝贝总数量"].ToString());
					}
					if(dt.Rows[n]["店铺Id"].ToString()!="")
					{
						model.店铺Id=int.Parse(dt.Rows[n]["店铺Id"].ToString());
					}
					model.店铺名称=dt.Rows[n]["店铺名称"].ToString();
					model.发票抬头=dt.Rows[n]["发票抬头"].ToString();
					model.邮编=dt.Rows[n]["邮编"].ToString();
					model.省=dt.Rows[n]["省"].ToString();
					model.市=dt.Rows[n]["市"].ToString();
					model.地区=dt.Rows[n]["地区"].ToString();
					model.宝贝属性=dt.Rows[n]["宝贝属性"].ToString();
					if(dt.Rows[n]["淘宝旗标"].ToString()!="")
					{
						model.淘宝旗标=int.Parse(dt.Rows[n]["淘宝旗标"].ToString());
					}
					if(dt.Rows[n]["价格"].ToString()!="")
					{
						model.价格=decimal.Parse(dt.Rows[n]["价格"].ToString());
					}
					if(dt.Rows[n]["折扣"].ToString()!="")
					{
						model.折扣=decimal.Parse(dt.Rows[n]["折扣"].ToString());
					}
					if(dt.Rows[n]["运费"].ToString()!="")
					{
						model.运费=decimal.Parse(dt.Rows[n]["运费"].ToString());
					}
					if(dt.Rows[n]["总运费"].ToString()!="")
					{
						model.总运费=decimal.Parse(dt.Rows[n]["总运费"].ToString());
					}
					if(dt.Rows[n]["总价"].ToString()!="")
					{
						model.总价=decimal.Parse(dt.Rows[n]["总价"].ToString());
					}
					model.面单=dt.Rows[n]["面单"].ToString();
					model.发货物流=dt.Rows[n]["发货物流"].ToString();
					model.打印编号=dt.Rows[n]["打印编号"].ToString();
					model.快递单号=dt.Rows[n]["快递单号"].ToString();
					if(dt.Rows[n]["快递单"].ToString()!="")
					{
						model.快递单=int.Parse(dt.Rows[n]["快递单"].ToString());
					}
					if(dt.Rows[n]["发货单"].ToString()!="")
					{
						model.发货单=int.Parse(dt.Rows[n]["发货单"].ToString());
					}
					if(dt.Rows[n]["发货"].ToString()!="")
					{
						model.发货=int.Parse(dt.Rows[n]["发货"].ToString());
					}
					model.操作消息=dt.Rows[n]["操作消息"].ToString();
					model.邮箱=dt.Rows[n]["邮箱"].ToString();
					model.接单员=dt.Rows[n]["接单员"].ToString();
					model.货号=dt.Rows[n]["货号"].ToString();
					model.付款方式=dt.Rows[n]["付款方式"].ToString();
					// Flag columns count as true for "1" or any casing of "true": "True"
					// lowercases to "true" and gives true, while "0" or "False" gives false. An
					// empty value leaves the model's default.
					if(dt.Rows[n]["selected"].ToString()!="")
					{
						if((dt.Rows[n]["selected"].ToString()=="1")||(dt.Rows[n]["selected"].ToString().ToLower()=="true"))
						{
						model.selected=true;
						}
						else
						{
							model.selected=false;
						}
					}
					if(dt.Rows[n]["色标"].ToString()!="")
					{
						model.色标=int.Parse(dt.Rows[n]["色标"].ToString());
					}
					if(dt.Rows[n]["SN"].ToString()!="")
					{
						model.SN=int.Parse(dt.Rows[n]["SN"].ToString());
					}
					model.状态=dt.Rows[n]["状态"].ToString();
					if(dt.Rows[n]["数量"].ToString()!="")
					{
						model.数量=int.Parse(dt.Rows[n]["数量"].ToString());
					}
					model.DlyCorpCode=dt.Rows[n]["DlyCorpCode"].ToString();
					if(dt.Rows[n]["Visible"].ToString()!="")
					{
						// Same rule as selected: "1" or case-insensitive "true" means true, any
						// other non-empty text means false.
						if((dt.Rows[n]["Visible"].ToString()=="1")||(dt.Rows[n]["Visible"].ToString().ToLower()=="true"))
						{
						model.Visible=true;
						}
						else
						{
							model.Visible=false;
						}
					}
					model.OrderDiscount=dt.Rows[n]["OrderDiscount"].ToString();
					model.PromotionRule=dt.Rows[n]["PromotionRule"].ToString();
					if(dt.Rows[n]["IsNewAddress"].ToString()!="")
					{
						// Same flag rule again, applied to IsNewAddress.
						if((dt.Rows[n]["IsNewAddress"].ToString()=="1")||(dt.Rows[n]["IsNewAddress"].ToString().ToLower()=="true"))
						{
						model.IsNewAddress=true;
						}
						else
						{
							model.IsNewAddress=false;
						}
					}
					// Type is kept as raw text here, while the SMSent mapping parses its Type
					// column as an int.
					model.Type=dt.Rows[n]["Type"].ToString();
					model.TBStatus=dt.Rows[n]["TBStatus"].ToString();
					model.RefundStatus=dt.Rows[n]["RefundStatus"].ToString();
					// Each row produces exactly one model, added in table row order.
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
			// Delegates to GetList with an empty filter string.
			return GetList("");
		}

		#endregion  BasicMethod
   
	}
}
