/*
 * Business layer for order-item rows keyed by OrderItemId. Each data operation goes to one private
 * DAL.TBOrderDetail instance. GetModelByCache adds a cache in front of GetModel. DataTableToList
 * copies each row, mostly Chinese-named columns, into a TBOrderDetail model. GetModelList passes
 * the first table from GetList to that mapper. GetAllList is GetList with an empty filter string.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DalroLix.Model;
namespace DalroLix.BLL
{
	/// <summary>
	/// 业务逻辑类TBOrderDetail 的摘要说明。
	/// </summary>
	public class TBOrderDetail
	{
		private readonly DalroLix.DAL.TBOrderDetail dal=new DalroLix.DAL.TBOrderDetail();
		public TBOrderDetail()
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
		public bool Exists(int OrderItemId )
		{
			return dal.Exists(OrderItemId );
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.TBOrderDetail model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.TBOrderDetail model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int OrderItemId )
		{
			
			return dal.Delete(OrderItemId );
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string OrderItemIdlist )
		{
			return dal.DeleteList(OrderItemIdlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.TBOrderDetail GetModel(int OrderItemId )
		{
			
			return dal.GetModel(OrderItemId );
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.TBOrderDetail GetModelByCache(int OrderItemId )
		{
			
			// For example, OrderItemId 1001 gives the key "TBOrderDetailModel-1001"; nothing here
			// removes it after Update or Delete.
			string CacheKey = "TBOrderDetailModel-" + OrderItemId ;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// All exceptions are swallowed. A throwing load returns null; a throwing cache
				// write returns the loaded model without caching it.
				try
				{
					objModel = dal.GetModel(OrderItemId);
					if (objModel != null)
					{
						// The ModelCache setting supplies the lifetime in minutes; only non-null
						// models reach this point.
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (DalroLix.Model.TBOrderDetail)objModel;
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
		public List<DalroLix.Model.TBOrderDetail> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<DalroLix.Model.TBOrderDetail> DataTableToList(DataTable dt)
        {
            List<DalroLix.Model.TBOrderDetail> modelList = new List<DalroLix.Model.TBOrderDetail>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                DalroLix.Model.TBOrderDetail model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new DalroLix.Model.TBOrderDetail();
                    // A DBNull key gives "" and leaves OrderItemId unset; non-numeric text throws.
                    if (dt.Rows[n]["OrderItemId"].ToString() != "")
                    {
                        model.OrderItemId = Convert.ToInt32(dt.Rows[n]["OrderItemId"].ToString());
                    }
                    model.订单编号 = dt.Rows[n]["订单编号"].ToString();
                    model.标题 = dt.Rows[n]["标题"].ToString();
                    // 价格 goes through ToString and then decimal.Parse under the current culture,
                    // so a cell holding 12.50 comes back as 12.50. A null cell leaves the default.
                    if (dt.Rows[n]["价格"].ToString() != "")
                    {
                        model.价格 = decimal.Parse(dt.Rows[n]["价格"].ToString());
                    }
                    if (dt.Rows[n]["购买数量"].ToString() != "")
                    {
                        // 购买数量 must be integer text when it is present, otherwise int.Parse
                        // throws.
                        model.购买数量 = int.Parse(dt.Rows[n]["购买数量"].ToString());
                    }
                    // The remaining columns, including the English-named ones, are copied as text,
                    // and database nulls become empty strings.
                    model.外部系统编号 = dt.Rows[n]["外部系统编号"].ToString();
                    model.商品属性 = dt.Rows[n]["商品属性"].ToString();
                    model.套餐信息 = dt.Rows[n]["套餐信息"].ToString();
                    model.备注 = dt.Rows[n]["备注"].ToString();
                    model.订单状态 = dt.Rows[n]["订单状态"].ToString();
                    model.商家编码 = dt.Rows[n]["商家编码"].ToString();
                    model.GoodsDiscount = dt.Rows[n]["GoodsDiscount"].ToString();
                    model.GoodsPicUrl = dt.Rows[n]["GoodsPicUrl"].ToString();
                    model.RefundStatus = dt.Rows[n]["RefundStatus"].ToString();
                    model.OriginalTitle = dt.Rows[n]["OriginalTitle"].ToString();
                    model.NumIid = dt.Rows[n]["NumIid"].ToString();
                    model.Oid = dt.Rows[n]["Oid"].ToString();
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
