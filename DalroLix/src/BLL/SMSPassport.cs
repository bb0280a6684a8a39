/*
 * Business-layer front for SMSPassport records. Each operation forwards to one DAL.SMSPassport
 * instance, with a per-id cache in front of single-record reads and conversion of query tables
 * into model lists. Besides delete-by-id and delete-by-list, it exposes a parameterless Delete
 * that passes straight to the DAL's unfiltered delete.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DalroLix.Model;
namespace DalroLix.BLL
{
	/// <summary>
	/// SMSPassport
	/// </summary>
	public class SMSPassport
	{
		/// <summary>
		/// The single data-access instance that every method in this class routes through.
		/// </summary>
		private readonly DalroLix.DAL.SMSPassport dal=new DalroLix.DAL.SMSPassport();
		public SMSPassport()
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
		public bool Exists(int KeyId)
		{
			return dal.Exists(KeyId);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.SMSPassport model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.SMSPassport model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int KeyId)
		{
			
			return dal.Delete(KeyId);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete()
		{
			// Forwards to the DAL overload with no filter, which removes every SMSPassport row;
			// returns true when at least one row was removed.
			return dal.Delete();
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string KeyIdlist )
		{
			// The list is comma-separated ids, e.g. "3,7". The DAL parses each entry as an integer
			// and throws if any entry is not one.
			return dal.DeleteList(KeyIdlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.SMSPassport GetModel(int KeyId)
		{
			
			return dal.GetModel(KeyId);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public DalroLix.Model.SMSPassport GetModelByCache(int KeyId)
		{
			
			// The key is built per id, e.g. KeyId 5 gives "SMSPassportModel-5".
			string CacheKey = "SMSPassportModel-" + KeyId;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// Exceptions are discarded: a failed load returns null, and a failed cache write
				// still returns the loaded model.
				try
				{
					objModel = dal.GetModel(KeyId);
					// Null results are not cached, so a missing id is looked up in the database on
					// each call.
					if (objModel != null)
					{
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						// The ModelCache setting sets the absolute lifetime in minutes, counted
						// from now.
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (DalroLix.Model.SMSPassport)objModel;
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
		public List<DalroLix.Model.SMSPassport> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<DalroLix.Model.SMSPassport> DataTableToList(DataTable dt)
		{
			List<DalroLix.Model.SMSPassport> modelList = new List<DalroLix.Model.SMSPassport>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				DalroLix.Model.SMSPassport model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new DalroLix.Model.SMSPassport();
					// KeyId is parsed only when the cell has text; an empty or DBNull cell leaves
					// the model's default.
					if(dt.Rows[n]["KeyId"].ToString()!="")
					{
						model.KeyId=int.Parse(dt.Rows[n]["KeyId"].ToString());
					}
					// The remaining columns are all copied as text, with DBNull turning into an
					// empty string.
					model.Owner=dt.Rows[n]["Owner"].ToString();
					model.Email=dt.Rows[n]["Email"].ToString();
					model.Phone=dt.Rows[n]["Phone"].ToString();
					model.Mobile=dt.Rows[n]["Mobile"].ToString();
					model.State=dt.Rows[n]["State"].ToString();
					model.City=dt.Rows[n]["City"].ToString();
					model.Address=dt.Rows[n]["Address"].ToString();
					model.ZipCode=dt.Rows[n]["ZipCode"].ToString();
					model.PassportId=dt.Rows[n]["PassportId"].ToString();
					model.Password=dt.Rows[n]["Password"].ToString();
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
			// An empty filter means the DAL query has no where clause, so all rows come back.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
