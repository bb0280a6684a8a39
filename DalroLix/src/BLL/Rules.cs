/*
 * Business layer for Rules records. Every create, read, update, delete and list call goes to a
 * single private DAL.Rules instance. GetModelByCache puts a cache in front of GetModel, and
 * DataTableToList maps each row of a DataTable onto a Rules model. GetModelList feeds the first
 * table returned by GetList into that mapper. GetAllList passes an empty filter string to GetList.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DalroLix.Model;
namespace DalroLix.BLL
{
	/// <summary>
	/// 业务逻辑类Rules 的摘要说明。
	/// </summary>
	public class Rules
	{
		private readonly DalroLix.DAL.Rules dal=new DalroLix.DAL.Rules();
		public Rules()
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
		public bool Exists(int ID )
		{
			return dal.Exists(ID );
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.Rules model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.Rules model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID )
		{
			
			return dal.Delete(ID );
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
		public DalroLix.Model.Rules GetModel(int ID )
		{
			
			return dal.GetModel(ID );
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.Rules GetModelByCache(int ID )
		{
			
			// For example, ID 12 gives the key "RulesModel-12"; nothing in this class invalidates
			// it.
			string CacheKey = "RulesModel-" + ID ;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// Whatever throws inside is swallowed. A failed load yields null; a failed cache
				// write still yields the loaded model.
				try
				{
					objModel = dal.GetModel(ID);
					if (objModel != null)
					{
						// The ModelCache setting gives the lifetime in minutes; a setting of 10
						// makes the expiry passed now plus 10 minutes.
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (DalroLix.Model.Rules)objModel;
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
		public List<DalroLix.Model.Rules> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<DalroLix.Model.Rules> DataTableToList(DataTable dt)
        {
            List<DalroLix.Model.Rules> modelList = new List<DalroLix.Model.Rules>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                DalroLix.Model.Rules model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new DalroLix.Model.Rules();
                    if (dt.Rows[n]["ID"].ToString() != "")
                    {
                        model.ID = Convert.ToInt32(dt.Rows[n]["ID"].ToString());
                    }
                    // The four name columns and NoSendAdd are plain text; a null cell becomes an
                    // empty string.
                    model.ProvinceName = dt.Rows[n]["ProvinceName"].ToString();
                    model.CityName = dt.Rows[n]["CityName"].ToString();
                    model.AreaName = dt.Rows[n]["AreaName"].ToString();
                    model.SurfaceName = dt.Rows[n]["SurfaceName"].ToString();
                    // Priority and DeleteStatus are parsed only when their text is non-empty, so
                    // null cells keep the model default; non-integer text throws.
                    if (dt.Rows[n]["Priority"].ToString() != "")
                    {
                        model.Priority = int.Parse(dt.Rows[n]["Priority"].ToString());
                    }
                    model.NoSendAdd = dt.Rows[n]["NoSendAdd"].ToString();
                    if (dt.Rows[n]["DeleteStatus"].ToString() != "")
                    {
                        model.DeleteStatus = int.Parse(dt.Rows[n]["DeleteStatus"].ToString());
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
