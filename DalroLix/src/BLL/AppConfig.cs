/*
 * Business-layer front for configuration records. Most calls forward unchanged to the data-access
 * object in the readonly field. GetModelByCache puts a read-through cache in front of GetModel,
 * and GetModelList runs the list query and passes its first table through DataTableToList.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DalroLix.Model;
namespace DalroLix.BLL
{
	/// <summary>
	/// 业务逻辑类AppConfig 的摘要说明。
	/// </summary>
	public class AppConfig
	{
		/// <summary>
		/// Created once with this object and shared by every call; the class holds no other state.
		/// </summary>
		private readonly DalroLix.DAL.AppConfig dal=new DalroLix.DAL.AppConfig();
		public AppConfig()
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
		public bool Exists(int ConfigId)
		{
			return dal.Exists(ConfigId);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.AppConfig model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.AppConfig model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ConfigId)
		{
			
			return dal.Delete(ConfigId);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string ConfigIdlist )
		{
			return dal.DeleteList(ConfigIdlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.AppConfig GetModel(int ConfigId)
		{
			
			return dal.GetModel(ConfigId);
		}
		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.AppConfig GetModelByCache(int ConfigId)
		{
			
			// The key is a type prefix plus the id (id 7 gives "AppConfigModel-7"), so entries for
			// other entity types in the same cache do not collide.
			string CacheKey = "AppConfigModel-" + ConfigId;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// Only a found record is stored, so a missing id queries the database on every
				// call. Any exception is swallowed, and whatever objModel holds by then is
				// returned (null if the lookup itself failed).
				try
				{
					objModel = dal.GetModel(ConfigId);
					if (objModel != null)
					{
						// ModelCache is read as minutes: a setting of 30 gives an absolute expiry
						// 30 minutes from now, with TimeSpan.Zero as the sliding span.
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (DalroLix.Model.AppConfig)objModel;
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
		public List<DalroLix.Model.AppConfig> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将DataTable类转换为泛型List对象
		/// </summary>
		/// <param name="dt">DataTable类对象</param>
		/// <returns>List对象</returns>
		public List<DalroLix.Model.AppConfig> DataTableToList(DataTable dt)
		{
			List<DalroLix.Model.AppConfig> modelList = new List<DalroLix.Model.AppConfig>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				DalroLix.Model.AppConfig model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new DalroLix.Model.AppConfig();
					// DBNull turns into an empty string through ToString, so this check leaves the
					// id at its default instead of letting int.Parse throw. Text columns are
					// copied as they are, so NULL becomes "".
					if(dt.Rows[n]["ConfigId"].ToString()!="")
					{
						model.ConfigId=int.Parse(dt.Rows[n]["ConfigId"].ToString());
					}
					model.CKey=dt.Rows[n]["CKey"].ToString();
					model.CValue=dt.Rows[n]["CValue"].ToString();
					model.ShopType=dt.Rows[n]["ShopType"].ToString();
					model.ShopIdent=dt.Rows[n]["ShopIdent"].ToString();

					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得所有数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
