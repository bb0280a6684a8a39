/*
 * Business layer for TempLog records, which are keyed by a string AccountId rather than an int,
 * and it has no GetMaxId. Each call is forwarded to one private DAL.TempLog instance.
 * GetModelByCache puts a cache in front of GetModel. DataTableToList turns rows into TempLog
 * models, parsing the counters as int and the money and period columns as decimal. GetModelList
 * uses the first table from GetList, and GetAllList passes an empty filter string.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DalroLix.Model;
namespace DalroLix.BLL
{
	/// <summary>
	/// 业务逻辑类TempLog 的摘要说明。
	/// </summary>
	public class TempLog
	{
		private readonly DalroLix.DAL.TempLog dal=new DalroLix.DAL.TempLog();
		public TempLog()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string AccountId)
		{
			return dal.Exists(AccountId);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.TempLog model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.TempLog model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string AccountId)
		{
			return dal.Delete(AccountId);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string AccountIdlist )
		{
			return dal.DeleteList(AccountIdlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.TempLog GetModel(string AccountId)
		{
			
			return dal.GetModel(AccountId);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.TempLog GetModelByCache(string AccountId)
		{
			
			// The AccountId is appended as is. For example, "abc" gives "TempLogModel-abc", and a
			// null AccountId gives just "TempLogModel-".
			string CacheKey = "TempLogModel-" + AccountId;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// Any exception is swallowed. A failed load returns null; a failed cache write
				// returns the loaded model uncached.
				try
				{
					objModel = dal.GetModel(AccountId);
					if (objModel != null)
					{
						// Only a non-null model is stored, for the number of minutes in the
						// ModelCache setting.
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (DalroLix.Model.TempLog)objModel;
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
		public List<DalroLix.Model.TempLog> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<DalroLix.Model.TempLog> DataTableToList(DataTable dt)
        {
            List<DalroLix.Model.TempLog> modelList = new List<DalroLix.Model.TempLog>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                DalroLix.Model.TempLog model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new DalroLix.Model.TempLog();
                    // AccountId is copied as text with no empty check, so a null key becomes "".
                    model.AccountId = dt.Rows[n]["AccountId"].ToString();
                    // Each counter is parsed only when its text is non-empty, so null cells keep
                    // the model default. Text that is not an integer, such as "3.5", makes
                    // int.Parse throw.
                    if (dt.Rows[n]["OrdersNum"].ToString() != "")
                    {
                        model.OrdersNum = int.Parse(dt.Rows[n]["OrdersNum"].ToString());
                    }
                    if (dt.Rows[n]["PrintDlyTimes"].ToString() != "")
                    {
                        model.PrintDlyTimes = int.Parse(dt.Rows[n]["PrintDlyTimes"].ToString());
                    }
                    if (dt.Rows[n]["PrintShippingTimes"].ToString() != "")
                    {
                        model.PrintShippingTimes = int.Parse(dt.Rows[n]["PrintShippingTimes"].ToString());
                    }
                    if (dt.Rows[n]["PrintPickingTimes"].ToString() != "")
                    {
                        model.PrintPickingTimes = int.Parse(dt.Rows[n]["PrintPickingTimes"].ToString());
                    }
                    if (dt.Rows[n]["SellGoodsNum"].ToString() != "")
                    {
                        model.SellGoodsNum = int.Parse(dt.Rows[n]["SellGoodsNum"].ToString());
                    }
                    if (dt.Rows[n]["DownloadOrderTimes"].ToString() != "")
                    {
                        model.DownloadOrderTimes = int.Parse(dt.Rows[n]["DownloadOrderTimes"].ToString());
                    }
                    if (dt.Rows[n]["DownloadOrderCount"].ToString() != "")
                    {
                        model.DownloadOrderCount = int.Parse(dt.Rows[n]["DownloadOrderCount"].ToString());
                    }

                    // SellMoney and LoginPeriod are parsed as decimal under the current culture; a
                    // cell holding 2.75 yields 2.75.
                    if (dt.Rows[n]["SellMoney"].ToString() != "")
                    {
                        model.SellMoney = decimal.Parse(dt.Rows[n]["SellMoney"].ToString());
                    }
                    if (dt.Rows[n]["LoginPeriod"].ToString() != "")
                    {
                        model.LoginPeriod = decimal.Parse(dt.Rows[n]["LoginPeriod"].ToString());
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
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
