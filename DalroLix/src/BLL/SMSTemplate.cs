/*
 * Business layer for SMSTemplate records that forwards each operation to a private DAL.SMSTemplate
 * instance. On top of the usual methods it exposes UpdateDefault, which is also a pure
 * pass-through. GetModelByCache checks the cache first and loads and stores the model on a miss.
 * DataTableToList maps rows, including a text-to-bool step for IsDefault. GetModelList uses the
 * first table from GetList, and GetAllList uses an empty filter string.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DalroLix.Model;
namespace DalroLix.BLL
{
	/// <summary>
	/// 业务逻辑类SMSTemplate 的摘要说明。
	/// </summary>
	public class SMSTemplate
	{
		private readonly DalroLix.DAL.SMSTemplate dal=new DalroLix.DAL.SMSTemplate();
		public SMSTemplate()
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
		public bool Exists(int SMSTemplateId )
		{
			return dal.Exists(SMSTemplateId );
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.SMSTemplate model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.SMSTemplate model)
		{
			return dal.Update(model);
		}
        /// <summary>
        /// 更新默认模板
        /// </summary>
        public bool UpdateDefault(int TypeStr)
        {
            // The int argument TypeStr is forwarded unchanged; which rows change is decided in the
            // data layer.
            return dal.UpdateDefault(TypeStr);
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int SMSTemplateId )
		{
			
			return dal.Delete(SMSTemplateId );
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string SMSTemplateIdlist )
		{
			return dal.DeleteList(SMSTemplateIdlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.SMSTemplate GetModel(int SMSTemplateId )
		{
			
			return dal.GetModel(SMSTemplateId );
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.SMSTemplate GetModelByCache(int SMSTemplateId )
		{
			
			// For example, SMSTemplateId 5 gives the key "SMSTemplateModel-5".
			string CacheKey = "SMSTemplateModel-" + SMSTemplateId ;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// Exceptions here are discarded. If GetModel throws, null comes back; if only
				// SetCache throws, the loaded model comes back uncached.
				try
				{
					objModel = dal.GetModel(SMSTemplateId);
					if (objModel != null)
					{
						// The lifetime in minutes is read from the ModelCache setting on every
						// miss.
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (DalroLix.Model.SMSTemplate)objModel;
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
		public List<DalroLix.Model.SMSTemplate> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<DalroLix.Model.SMSTemplate> DataTableToList(DataTable dt)
        {
            List<DalroLix.Model.SMSTemplate> modelList = new List<DalroLix.Model.SMSTemplate>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                DalroLix.Model.SMSTemplate model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new DalroLix.Model.SMSTemplate();
                    if (dt.Rows[n]["SMSTemplateId"].ToString() != "")
                    {
                        model.SMSTemplateId = Convert.ToInt32(dt.Rows[n]["SMSTemplateId"].ToString());
                    }
                    model.Caption = dt.Rows[n]["Caption"].ToString();
                    if (dt.Rows[n]["Type"].ToString() != "")
                    {
                        model.Type = int.Parse(dt.Rows[n]["Type"].ToString());
                    }
                    model.Content = dt.Rows[n]["Content"].ToString();
                    // An empty string, which is what a DBNull cell gives, leaves IsDefault at the
                    // model's default.
                    if (dt.Rows[n]["IsDefault"].ToString() != "")
                    {
                        // The value counts as true for "1" or for "true" in any case, so "True"
                        // from a bit column gives true. Any other non-empty text, such as "0" or
                        // "False", gives false.
                        if ((dt.Rows[n]["IsDefault"].ToString() == "1") || (dt.Rows[n]["IsDefault"].ToString().ToLower() == "true"))
                        {
                            model.IsDefault = true;
                        }
                        else
                        {
                            model.IsDefault = false;
                        }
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
