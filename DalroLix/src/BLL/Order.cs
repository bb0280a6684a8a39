/*
 * Business-layer wrapper for order rows; each method forwards to the one data-access object held
 * in dal. Only two methods add logic of their own. GetModelByCache puts a read-through cache in
 * front of the single-record lookup. DataTableToList turns the rows of a result table into Order
 * models, and GetModelList applies it to the first table of the filtered list query. Filter and
 * field arguments are plain strings passed through unchanged.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DalroLix.DBUtility;//Please add references
namespace DalroLix.BLL
{
	/// <summary>
	/// 业务逻辑类Order 的摘要说明。
	/// </summary>
	public class Order
	{
		/// <summary>
		/// Created once per business object and shared by every method; the class keeps no other
		/// state.
		/// </summary>
		private readonly DalroLix.DAL.Order dal=new DalroLix.DAL.Order();
		public Order()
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
		public bool Exists(int OrderId)
		{
			return dal.Exists(OrderId);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.Order model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.Order model)
		{
			return dal.Update(model);
		}
        /// <summary>
        /// 更新一条数据明细字段
        /// </summary>
        public bool UpdateDefault(string content, string Where)
        {
            // Forwards Where as the first argument and content as the second, the reverse of this
            // method's own parameter order.
            return dal.UpdateDefault(Where, content);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int OrderId)
		{
			
			return dal.Delete(OrderId);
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
		public bool DeleteList(string OrderIdlist )
		{
			return dal.DeleteList(OrderIdlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.Order GetModel(int OrderId)
		{
			
			return dal.GetModel(OrderId);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.Order GetModelByCache(int OrderId)
		{
			
			// The key is the prefix plus the id, so OrderId 42 gives "OrderModel-42";
			// PrintItemTrans and Shop use their own prefixes, so their keys stay apart.
			string CacheKey = "OrderModel-" + OrderId;
			object objModel = DalroLix.Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(OrderId);
					// Only non-null results are stored, so an id with no record reaches the
					// database on every call.
					if (objModel != null)
					{
						int ModelCache = DalroLix.Common.ConfigHelper.GetConfigInt("ModelCache");
						// Sets an absolute expiry of now plus the ModelCache setting in minutes,
						// so a setting of 30 expires the entry half an hour after loading;
						// TimeSpan.Zero is passed as the sliding argument.
						DalroLix.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			// Any exception during loading or storing is swallowed. A failed load returns null,
			// while a failed store still returns the loaded order; the cast of null yields null.
			return (DalroLix.Model.Order)objModel;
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
        public DataSet GetList(string Top,string strWhere, string Fields)
        {
            return dal.GetList(Top,strWhere, Fields);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere, string Fields, bool View)
        {
            return dal.GetList(strWhere, Fields, View);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<DalroLix.Model.Order> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table is read, so the returned DataSet must hold at least one table.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<DalroLix.Model.Order> DataTableToList(DataTable dt)
        {
            List<DalroLix.Model.Order> modelList = new List<DalroLix.Model.Order>();
			// Every column named below must exist in dt, or the row indexer throws; an empty table
			// gives an empty list.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				DalroLix.Model.Order model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new DalroLix.Model.Order();
					// A DBNull cell turns into "" through ToString, so empty cells leave the
					// model's default value instead of reaching Parse; non-empty text that does
					// not parse throws and stops the whole conversion.
					if(dt.Rows[n]["OrderId"].ToString()!="")
					{
						model.OrderId=int.Parse(dt.Rows[n]["OrderId"].ToString());
					}
					if(dt.Rows[n]["TradeId"].ToString()!="")
					{
						model.TradeId=long.Parse(dt.Rows[n]["TradeId"].ToString());
					}
					// Text columns are copied as strings, with DBNull becoming "" rather than
					// null.
					model.OrderNo= dt.Rows[n]["OrderNo"].ToString();
					model.ItemCode= dt.Rows[n]["ItemCode"].ToString();
					model.SellCode= dt.Rows[n]["SellCode"].ToString();
					model.StockCode= dt.Rows[n]["StockCode"].ToString();
					model.StockAttr= dt.Rows[n]["StockAttr"].ToString();
					model.ItemName= dt.Rows[n]["ItemName"].ToString();
					model.GoodsPicUrl= dt.Rows[n]["GoodsPicUrl"].ToString();
					if(dt.Rows[n]["DealPrice"].ToString()!="")
					{
						// decimal.Parse uses the current culture, so "12.50" reads as 12.50 only
						// where the point is the decimal separator.
						model.DealPrice=decimal.Parse(dt.Rows[n]["DealPrice"].ToString());
					}
					if(dt.Rows[n]["AdjustPrice"].ToString()!="")
					{
						model.AdjustPrice=decimal.Parse(dt.Rows[n]["AdjustPrice"].ToString());
					}
					if(dt.Rows[n]["DiscountFee"].ToString()!="")
					{
						model.DiscountFee=decimal.Parse(dt.Rows[n]["DiscountFee"].ToString());
					}
					if(dt.Rows[n]["DealCount"].ToString()!="")
					{
						model.DealCount=int.Parse(dt.Rows[n]["DealCount"].ToString());
					}
					model.RefundState= dt.Rows[n]["RefundState"].ToString();
					model.RefundStateDesc= dt.Rows[n]["RefundStateDesc"].ToString();
					model.OriginalName= dt.Rows[n]["OriginalName"].ToString();
					model.ItemMeal= dt.Rows[n]["ItemMeal"].ToString();
					model.Status= dt.Rows[n]["Status"].ToString();
					model.SuppliersName= dt.Rows[n]["SuppliersName"].ToString();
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
