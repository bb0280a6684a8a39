/*
 * Business-layer wrapper for ome_branch records that forwards CRUD and list calls to one
 * DAL.ome_branch instance. GetModelByCache adds a DataCache lookup keyed by branch id, and it
 * stores only non-null results for the ModelCache number of minutes. GetModelList fetches the
 * DataSet from GetList and maps its first table through DataTableToList. The same text rule turns
 * each flag column into a bool: "1" or "true" in any casing means true.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DalroLix.Model;
namespace DalroLix.BLL
{
	/// <summary>
	/// ome_branch
	/// </summary>
	public class ome_branch
	{
		/// <summary>
		/// Every data call in this class goes through this one DAL object; the class keeps no other
		/// state.
		/// </summary>
		private readonly DalroLix.DAL.ome_branch dal=new DalroLix.DAL.ome_branch();
		public ome_branch()
		{}
		#region  BasicMethod

		/// <summary>
		/// 根据条件获取ID
		/// </summary>
		public int GetMaxId()
		{
		return dal.GetMaxId();
		}

				/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int branch_id)
		{
			return dal.Exists(branch_id);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void  Add(DalroLix.Model.ome_branch model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.ome_branch model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int branch_id)
		{
			
			return dal.Delete(branch_id);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string branch_idlist )
		{
			return dal.DeleteList(branch_idlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.ome_branch GetModel(int branch_id)
		{
			
			return dal.GetModel(branch_id);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.ome_branch GetModelByCache(int branch_id)
		{
			
			// Branch 12 maps to "ome_branchModel-12", so entries stay separate per id.
			string CacheKey = "ome_branchModel-" + branch_id;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					// If GetModel throws, null is returned. If the config read or the cache write
					// throws, the fetched model is still returned and the exception is swallowed.
					objModel = dal.GetModel(branch_id);
					// A missing branch is not cached, so each later call queries again.
					if (objModel != null)
					{
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (DalroLix.Model.ome_branch)objModel;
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
		public List<DalroLix.Model.ome_branch> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table is converted, and it must contain every column that
			// DataTableToList reads, or the row indexer throws ArgumentException.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<DalroLix.Model.ome_branch> DataTableToList(DataTable dt)
        {
            List<DalroLix.Model.ome_branch> modelList = new List<DalroLix.Model.ome_branch>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                DalroLix.Model.ome_branch model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new DalroLix.Model.ome_branch();
                    // An empty or DBNull tenant_id leaves the property at its default. A
                    // non-integer value makes int.Parse throw FormatException.
                    if (dt.Rows[n]["tenant_id"].ToString() != "")
                    {
                        model.tenant_id = int.Parse(dt.Rows[n]["tenant_id"].ToString());
                    }
                    if (dt.Rows[n]["branch_id"].ToString() != "")
                    {
                        model.branch_id = int.Parse(dt.Rows[n]["branch_id"].ToString());
                    }
                    model.name = dt.Rows[n]["name"].ToString();
                    if (dt.Rows[n]["disabled"].ToString() != "")
                    {
                        // "1", "true" or "True" gives true, and "0" or any other non-empty text
                        // gives false. An empty value leaves the default.
                        if ((dt.Rows[n]["disabled"].ToString() == "1") || (dt.Rows[n]["disabled"].ToString().ToLower() == "true"))
                        {
                            model.disabled = true;
                        }
                        else
                        {
                            model.disabled = false;
                        }
                    }
                    model.address = dt.Rows[n]["address"].ToString();
                    model.zip = dt.Rows[n]["zip"].ToString();
                    model.phone = dt.Rows[n]["phone"].ToString();
                    model.uname = dt.Rows[n]["uname"].ToString();
                    model.cellphone = dt.Rows[n]["cellphone"].ToString();
                    // The same rule as disabled: "1" or "true" gives true, and other non-empty
                    // text gives false.
                    if (dt.Rows[n]["sex"].ToString() != "")
                    {
                        if ((dt.Rows[n]["sex"].ToString() == "1") || (dt.Rows[n]["sex"].ToString().ToLower() == "true"))
                        {
                            model.sex = true;
                        }
                        else
                        {
                            model.sex = false;
                        }
                    }
                    model.memo = dt.Rows[n]["memo"].ToString();
                    model.filter_words = dt.Rows[n]["filter_words"].ToString();
                    // The same flag rule again. An empty filter_order_taker keeps the model's
                    // default.
                    if (dt.Rows[n]["filter_order_taker"].ToString() != "")
                    {
                        if ((dt.Rows[n]["filter_order_taker"].ToString() == "1") || (dt.Rows[n]["filter_order_taker"].ToString().ToLower() == "true"))
                        {
                            model.filter_order_taker = true;
                        }
                        else
                        {
                            model.filter_order_taker = false;
                        }
                    }
                    model.order_taker_prefix = dt.Rows[n]["order_taker_prefix"].ToString();
                    model.order_taker_suffix = dt.Rows[n]["order_taker_suffix"].ToString();

                    modelList.Add(model);
                }
            }
            // A table with no rows yields an empty list, not null.
            return modelList;
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Passes an empty filter to GetList.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
