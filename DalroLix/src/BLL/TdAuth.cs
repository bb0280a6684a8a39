/*
 * Gives business-layer access to TdAuth records by forwarding each call to a private data-access
 * object, with a cache-backed single lookup and a table-to-list mapper. GetModelList gets a
 * DataSet from GetList and maps its first table through DataTableToList. The mapper copies LicId,
 * Token, NodeId and Mac as text. It parses the count columns as int and OnlineTime and Serial as
 * decimal, each only when non-empty.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DalroLix.Model;
namespace DalroLix.BLL
{
	/// <summary>
	/// TdAuth
	/// </summary>
	public class TdAuth
	{
		/// <summary>
		/// One data-access instance per business object, used by every method.
		/// </summary>
		private readonly DalroLix.DAL.TdAuth dal=new DalroLix.DAL.TdAuth();
		public TdAuth()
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
		public bool Exists(int ID)
		{
			return dal.Exists(ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.TdAuth model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.TdAuth model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			
			return dal.Delete(ID);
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
		public DalroLix.Model.TdAuth GetModel(int ID)
		{
			
			return dal.GetModel(ID);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.TdAuth GetModelByCache(int ID)
		{
			
			// E.g. ID 5 produces the key "TdAuthModel-5".
			string CacheKey = "TdAuthModel-" + ID;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// Exceptions in loading or caching are swallowed; when the load throws, null is
				// returned.
				try
				{
					objModel = dal.GetModel(ID);
					// A null result is not cached, so absent ids query the data layer each time.
					// Found models expire ModelCache minutes after being stored, with no sliding
					// renewal.
					if (objModel != null)
					{
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (DalroLix.Model.TdAuth)objModel;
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
		public List<DalroLix.Model.TdAuth> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table is mapped; GetList must supply at least one.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<DalroLix.Model.TdAuth> DataTableToList(DataTable dt)
		{
			List<DalroLix.Model.TdAuth> modelList = new List<DalroLix.Model.TdAuth>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				DalroLix.Model.TdAuth model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new DalroLix.Model.TdAuth();
					// A DBNull column yields "" and is skipped, leaving the default. Non-integer
					// text makes int.Parse throw for the whole list.
					if(dt.Rows[n]["ID"].ToString()!="")
					{
						model.ID=int.Parse(dt.Rows[n]["ID"].ToString());
					}
					model.LicId=dt.Rows[n]["LicId"].ToString();
					model.Token=dt.Rows[n]["Token"].ToString();
					model.NodeId=dt.Rows[n]["NodeId"].ToString();
					model.Mac=dt.Rows[n]["Mac"].ToString();
					// The three count columns are parsed as int under the same empty-check rule.
					if(dt.Rows[n]["TaoPaiNum"].ToString()!="")
					{
						model.TaoPaiNum=int.Parse(dt.Rows[n]["TaoPaiNum"].ToString());
					}
					if(dt.Rows[n]["DuoPaiNum"].ToString()!="")
					{
						model.DuoPaiNum=int.Parse(dt.Rows[n]["DuoPaiNum"].ToString());
					}
					if(dt.Rows[n]["DuoTaoNum"].ToString()!="")
					{
						model.DuoTaoNum=int.Parse(dt.Rows[n]["DuoTaoNum"].ToString());
					}
					if(dt.Rows[n]["OnlineTime"].ToString()!="")
					{
						// OnlineTime and Serial are parsed with decimal.Parse, so fractional text
						// such as "1.5" is accepted where the current culture uses "." as the
						// decimal separator.
						model.OnlineTime=decimal.Parse(dt.Rows[n]["OnlineTime"].ToString());
					}
					if(dt.Rows[n]["Serial"].ToString()!="")
					{
						model.Serial=decimal.Parse(dt.Rows[n]["Serial"].ToString());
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
			// Passes an empty filter string to GetList.
			return GetList("");
		}

		#endregion  BasicMethod
   
	}
}
