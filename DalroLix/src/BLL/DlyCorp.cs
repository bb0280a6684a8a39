/*
 * Business-layer wrapper for DlyCorp records that forwards most calls to one DAL.DlyCorp instance.
 * The exceptions are a cached single-record lookup and two converters that turn a DataTable into
 * model objects. GetModelByCache looks in DataCache first and stores only non-null results, with
 * an expiry taken from the ModelCache setting. GetModelList and GetModelListEdit fetch a DataSet
 * through GetList or GetListEdit and map its first table with the converter that reads that
 * query's columns. Filter strings reach the DAL unchanged.
 */
using System;
using System.Data;
using System.Collections.Generic;
namespace DalroLix.BLL
{
	/// <summary>
	/// DlyCorp
	/// </summary>
	public class DlyCorp
	{
		/// <summary>
		/// Every data call in this class goes through this one DAL object; the class keeps no other
		/// state.
		/// </summary>
		private readonly DalroLix.DAL.DlyCorp dal=new DalroLix.DAL.DlyCorp();
		public DlyCorp()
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
		public bool Exists(int CorpId)
		{
			return dal.Exists(CorpId);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.DlyCorp model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.DlyCorp model)
		{
			return dal.Update(model);
		}

		public bool DefaultUpdate(DalroLix.Model.DlyCorp model, string Where)
		{
			return dal.DefaultUpdate(model, Where);
		}

		public bool DefaultUpdateCode(DalroLix.Model.DlyCorp model, string Where)
		{
			return dal.DefaultUpdateCode(model, Where);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int CorpId)
		{
			return dal.Delete(CorpId);
		}

		public bool DeleteName(string Name)
		{
			return dal.DeleteName(Name);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string CorpIdlist )
		{
			return dal.DeleteList(CorpIdlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.DlyCorp GetModel(int CorpId)
		{
			return dal.GetModel(CorpId);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.DlyCorp GetModelByCache(int CorpId)
		{
			// Each id gets its own key, so CorpId 7 gives "DlyCorpModel-7".
			string CacheKey = "DlyCorpModel-" + CorpId;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					// If GetModel throws, objModel stays null and the method returns null. If the
					// config read or the cache write throws later, the exception is swallowed and
					// the fetched model is still returned.
					objModel = dal.GetModel(CorpId);
					// A null result is not cached, so a missing id goes to the DAL on every call.
					if (objModel != null)
					{
						// The setting counts minutes, so 10 makes the entry expire ten minutes
						// after this call.
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (DalroLix.Model.DlyCorp)objModel;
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
		public DataSet GetListEdit(string strWhere)
		{
			return dal.GetListEdit(strWhere);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<DalroLix.Model.DlyCorp> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table is read. DataTableToList also reads Website, CheckUrl,
			// IsReadOnly, EcCode, Other1-3 and the print-name columns, so a table without any of
			// them makes the DataRow indexer throw ArgumentException.
			return DataTableToList(ds.Tables[0]);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<DalroLix.Model.DlyCorp> GetModelListEdit(string strWhere)
		{
			DataSet ds = dal.GetListEdit(strWhere);
			// DataTableToListEdit reads only CorpId, Name, TBCode, PPCode, NextNo, NextAdd,
			// disabled, SysPrtModeName, Prefix and Endfix. All other model properties keep their
			// defaults, null or false.
			return DataTableToListEdit(ds.Tables[0]);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<DalroLix.Model.DlyCorp> DataTableToListEdit(DataTable dt)
		{
			List<DalroLix.Model.DlyCorp> modelList = new List<DalroLix.Model.DlyCorp>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				DalroLix.Model.DlyCorp model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new DalroLix.Model.DlyCorp();
					// A DBNull value converts to "", which leaves CorpId null. Otherwise int.Parse
					// reads the value and it widens into the decimal? property; text such as "3.5"
					// throws FormatException.
					if(dt.Rows[n]["CorpId"].ToString()!="")
					{
						model.CorpId=int.Parse(dt.Rows[n]["CorpId"].ToString());
					}
					model.Name=dt.Rows[n]["Name"].ToString();
					model.TBCode=dt.Rows[n]["TBCode"].ToString();
					model.PPCode=dt.Rows[n]["PPCode"].ToString();
					model.NextNo=dt.Rows[n]["NextNo"].ToString();
					model.NextAdd=dt.Rows[n]["NextAdd"].ToString();
					if (dt.Rows[n]["disabled"].ToString() != "")
					{
						// "1" or any casing of "true" gives true, and other non-empty text such as
						// "0" or "False" gives false. An empty value leaves the default false.
						if ((dt.Rows[n]["disabled"].ToString() == "1") || (dt.Rows[n]["disabled"].ToString().ToLower() == "true"))
						{
							model.disabled = true;
						}
						else
						{
							model.disabled = false;
						}
					}
					model.SysPrtModeName=dt.Rows[n]["SysPrtModeName"].ToString();
					model.Prefix=dt.Rows[n]["Prefix"].ToString();
					model.Endfix=dt.Rows[n]["Endfix"].ToString();

					modelList.Add(model);
				}
			}
			// An empty table yields an empty list, not null.
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<DalroLix.Model.DlyCorp> DataTableToList(DataTable dt)
		{
			List<DalroLix.Model.DlyCorp> modelList = new List<DalroLix.Model.DlyCorp>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				DalroLix.Model.DlyCorp model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new DalroLix.Model.DlyCorp();
					if(dt.Rows[n]["CorpId"].ToString()!="")
					{
						model.CorpId=int.Parse(dt.Rows[n]["CorpId"].ToString());
					}
					model.Name=dt.Rows[n]["Name"].ToString();
					model.Website=dt.Rows[n]["Website"].ToString();
					model.CheckUrl=dt.Rows[n]["CheckUrl"].ToString();
					if(dt.Rows[n]["IsReadOnly"].ToString()!="")
					{
						// IsReadOnly follows the same rule as disabled: "1" or "TRUE" gives true
						// and "0" gives false.
						if ((dt.Rows[n]["IsReadOnly"].ToString() == "1") || (dt.Rows[n]["IsReadOnly"].ToString().ToLower() == "true"))
						{
							model.IsReadOnly=true;
						}
						else
						{
							model.IsReadOnly=false;
						}
					}
					model.TBCode=dt.Rows[n]["TBCode"].ToString();
					model.PPCode=dt.Rows[n]["PPCode"].ToString();
					model.EcCode = dt.Rows[n]["EcCode"].ToString();
					model.Other1 = dt.Rows[n]["Other1"].ToString();
					model.Other3 = dt.Rows[n]["Other3"].ToString();
					model.Other2 = dt.Rows[n]["Other2"].ToString();
					model.NextNo=dt.Rows[n]["NextNo"].ToString();
					model.NextAdd=dt.Rows[n]["NextAdd"].ToString();
					if (dt.Rows[n]["disabled"].ToString() != "")
					{
						if ((dt.Rows[n]["disabled"].ToString() == "1") || (dt.Rows[n]["disabled"].ToString().ToLower() == "true"))
						{
							model.disabled = true;
						}
						else
						{
							model.disabled = false;
						}
					}
					model.SysPrtModeName=dt.Rows[n]["SysPrtModeName"].ToString();
					// These four name columns are read here only and not by DataTableToListEdit.
					model.UserPrtModeName=dt.Rows[n]["UserPrtModeName"].ToString();
					model.UserFHDFileName=dt.Rows[n]["UserFHDFileName"].ToString();
					model.SysPrtFHDModeName=dt.Rows[n]["SysPrtFHDModeName"].ToString();
					model.Prefix=dt.Rows[n]["Prefix"].ToString();
					model.Endfix=dt.Rows[n]["Endfix"].ToString();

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
			// Calls GetList with an empty filter string.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
