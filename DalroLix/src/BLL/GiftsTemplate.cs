/*
 * Business layer over DalroLix.DAL.GiftsTemplate that forwards every record operation to one
 * private data-access instance. It also offers a cache-first GetModelByCache and turns result rows
 * into GiftsTemplate objects in DataTableToList. GetModelList reads only the first table that
 * GetList returns. GetAllList calls GetList with an empty filter string.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DalroLix.Model;
namespace DalroLix.BLL
{
	/// <summary>
	/// 业务逻辑类GiftsTemplate 的摘要说明。
	/// </summary>
	public class GiftsTemplate
	{
		private readonly DalroLix.DAL.GiftsTemplate dal=new DalroLix.DAL.GiftsTemplate();
		public GiftsTemplate()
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
		public void Add(DalroLix.Model.GiftsTemplate model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.GiftsTemplate model)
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
		public DalroLix.Model.GiftsTemplate GetModel(int ID )
		{
			
			return dal.GetModel(ID );
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.GiftsTemplate GetModelByCache(int ID )
		{
			
			// For example, ID 3 gives the key "GiftsTemplateModel-3"; no method here clears it
			// after Update or Delete.
			string CacheKey = "GiftsTemplateModel-" + ID ;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// Exceptions from loading or caching are caught and dropped. A failed load returns
				// null; a failed cache write still returns the loaded model.
				try
				{
					objModel = dal.GetModel(ID);
					// Only non-null models are stored, so a missing ID is looked up in the data
					// layer on each call.
					if (objModel != null)
					{
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (DalroLix.Model.GiftsTemplate)objModel;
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
		public List<DalroLix.Model.GiftsTemplate> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<DalroLix.Model.GiftsTemplate> DataTableToList(DataTable dt)
        {
            List<DalroLix.Model.GiftsTemplate> modelList = new List<DalroLix.Model.GiftsTemplate>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                DalroLix.Model.GiftsTemplate model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new DalroLix.Model.GiftsTemplate();
                    // An empty ToString result, which is what a DBNull cell gives, leaves ID
                    // unset; text that is not an integer throws here.
                    if (dt.Rows[n]["ID"].ToString() != "")
                    {
                        model.ID = Convert.ToInt32(dt.Rows[n]["ID"].ToString());
                    }
                    // A null TemplateName cell becomes "" in the model.
                    model.TemplateName = dt.Rows[n]["TemplateName"].ToString();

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
