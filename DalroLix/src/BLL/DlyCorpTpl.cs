/*
 * Business layer over DalroLix.DAL.DlyCorpTpl. Most methods pass their arguments straight to one
 * private data-access object and return its result. The class adds two things of its own: a
 * cache-first single-record lookup, and the conversion of query rows into model objects.
 * GetModelList runs the data layer's GetList and hands the first table of the result to
 * DataTableToList. GetAllList is GetList with an empty filter string.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DalroLix.Model;
namespace DalroLix.BLL
{
	/// <summary>
	/// 业务逻辑类DlyCorpTpl 的摘要说明。
	/// </summary>
	public class DlyCorpTpl
	{
		/// <summary>
		/// Created with the business object; every method below goes through this one instance.
		/// </summary>
		private readonly DalroLix.DAL.DlyCorpTpl dal=new DalroLix.DAL.DlyCorpTpl();
		public DlyCorpTpl()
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
		public bool Exists(int tpl_id )
		{
			return dal.Exists(tpl_id );
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.DlyCorpTpl model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.DlyCorpTpl model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int tpl_id )
		{
			
			return dal.Delete(tpl_id );
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string tpl_idlist )
		{
			return dal.DeleteList(tpl_idlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.DlyCorpTpl GetModel(int tpl_id )
		{
			
			return dal.GetModel(tpl_id );
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.DlyCorpTpl GetModelByCache(int tpl_id )
		{
			
			// The key is the prefix plus the id in decimal, e.g. tpl_id 7 gives
			// "DlyCorpTplModel-7". Nothing in this class removes the entry, so it stays until the
			// cache itself drops it.
			string CacheKey = "DlyCorpTplModel-" + tpl_id ;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// Any exception from the lookup or the cache write is swallowed. If the lookup
				// threw, null is returned; if only the write threw, the loaded model is still
				// returned.
				try
				{
					objModel = dal.GetModel(tpl_id);
					// A null result is not cached, so every lookup of a missing id reaches the
					// data layer again.
					if (objModel != null)
					{
						// The lifetime in minutes comes from the ModelCache config setting. For a
						// setting of 30, the time passed is now plus 30 minutes, with
						// TimeSpan.Zero as the last argument.
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (DalroLix.Model.DlyCorpTpl)objModel;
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
		public List<DalroLix.Model.DlyCorpTpl> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<DalroLix.Model.DlyCorpTpl> DataTableToList(DataTable dt)
        {
            List<DalroLix.Model.DlyCorpTpl> modelList = new List<DalroLix.Model.DlyCorpTpl>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                DalroLix.Model.DlyCorpTpl model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new DalroLix.Model.DlyCorpTpl();
                    // DBNull.ToString() gives an empty string, so a null cell leaves tpl_id at its
                    // default; non-numeric text makes the conversion throw.
                    if (dt.Rows[n]["tpl_id"].ToString() != "")
                    {
                        model.tpl_id = Convert.ToInt32(dt.Rows[n]["tpl_id"].ToString());
                    }
                    if (dt.Rows[n]["corp_id"].ToString() != "")
                    {
                        model.corp_id = int.Parse(dt.Rows[n]["corp_id"].ToString());
                    }
                    // Text columns are copied as they are, and a database null becomes an empty
                    // string rather than null.
                    model.tpl_filename = dt.Rows[n]["tpl_filename"].ToString();
                    model.prefix = dt.Rows[n]["prefix"].ToString();
                    model.suffix = dt.Rows[n]["suffix"].ToString();
                    model.startno = dt.Rows[n]["startno"].ToString();
                    model.endno = dt.Rows[n]["endno"].ToString();
                    if (dt.Rows[n]["nolen"].ToString() != "")
                    {
                        model.nolen = int.Parse(dt.Rows[n]["nolen"].ToString());
                    }
                    if (dt.Rows[n]["stepvalue"].ToString() != "")
                    {
                        model.stepvalue = int.Parse(dt.Rows[n]["stepvalue"].ToString());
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
