/*
 * Business-layer wrapper for shipping settings records, built over one data-layer instance. Most
 * methods pass their arguments straight to that instance and return its result unchanged.
 * GetModelByCache puts a per-ID cache in front of the single-record lookup and falls back to the
 * data layer on a miss. GetModelList fetches a DataSet through the same list query and turns its
 * first table into model objects with DataTableToList, which converts flag columns to booleans and
 * a few numeric columns to ints. No call order is required, since each method stands alone.
 */
using System;
using System.Data;
using System.Collections.Generic;
namespace DalroLix.BLL
{
	public class ShippingSetting
	{
		/// <summary>
		/// One data-layer object is created with each wrapper, and every database call in this
		/// class goes through it; the wrapper keeps no other state of its own.
		/// </summary>
		private readonly DalroLix.DAL.ShippingSetting dal=new DalroLix.DAL.ShippingSetting();
		public ShippingSetting()
		{}
		/// <summary>
		/// The value comes straight from the data layer, and this method neither reserves nor
		/// increments it.
		/// </summary>
		public int GetMaxId()
		{
			return dal.GetMaxId();
		}

		public bool Exists(int ID)
		{
			return dal.Exists(ID);
		}

		/// <summary>
		/// Returns nothing, so the caller gets no success flag back from this call, unlike Update
		/// and Delete.
		/// </summary>
		public void Add(DalroLix.Model.ShippingSetting model)
		{
            dal.Add(model);
		}

		/// <summary>
		/// Update, Delete and DeleteList all return the data layer's bool unchanged.
		/// </summary>
		public bool Update(DalroLix.Model.ShippingSetting model)
		{
			return dal.Update(model);
		}

		public bool Delete(int ID)
		{
			return dal.Delete(ID);
		}

		/// <summary>
		/// The ID list string is forwarded unaltered, and its expected format is whatever the data
		/// layer parses.
		/// </summary>
		public bool DeleteList(string IDlist )
		{
			return dal.DeleteList(IDlist);
		}

		public DalroLix.Model.ShippingSetting GetModel(int ID)
		{
			return dal.GetModel(ID);
		}

		/// <summary>
		/// On a cache hit this returns the stored object without touching the database. On a miss
		/// it loads the record and stores it only when it is non-null, so an ID with no record is
		/// looked up again on every call.
		/// </summary>
		public DalroLix.Model.ShippingSetting GetModelByCache(int ID)
		{
			
			// The key includes the ID, so ID 42 gives "ShippingSettingModel-42" and each record
			// gets its own cache entry.
			string CacheKey = "ShippingSettingModel-" + ID;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// Any exception is swallowed here. If GetModel threw, objModel stays null and null
				// is returned. If only the config read or SetCache threw, the freshly loaded model
				// is still returned but is not cached.
				try
				{
					objModel = dal.GetModel(ID);
					if (objModel != null)
					{
						// The expiry comes from the ModelCache setting in minutes, so a setting of
						// 30 makes the entry expire 30 minutes from now.
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			// Casting null yields null, so callers must handle a missing record.
			return (DalroLix.Model.ShippingSetting)objModel;
		}

		/// <summary>
		/// The filter text reaches the data layer unchanged.
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// Only the first table of the returned DataSet is converted.
		/// </summary>
		public List<DalroLix.Model.ShippingSetting> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// Builds one model per row, in row order, and an empty table yields an empty list, never
		/// null. Every column named below must exist in the table, because DataRow's string indexer
		/// throws when a column is missing.
		/// </summary>
		public List<DalroLix.Model.ShippingSetting> DataTableToList(DataTable dt)
		{
			List<DalroLix.Model.ShippingSetting> modelList = new List<DalroLix.Model.ShippingSetting>();
			int rowsCount = dt.Rows.Count; 
			if (rowsCount > 0)
			{
				DalroLix.Model.ShippingSetting model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new DalroLix.Model.ShippingSetting();
					// A DBNull cell's ToString() is empty, so null columns are skipped and the
					// property keeps its default. int.Parse throws on non-numeric text, which
					// aborts the whole conversion.
					if (dt.Rows[n]["ID"].ToString() != "")
					{
						model.ID = int.Parse(dt.Rows[n]["ID"].ToString());
					}
					// Flag columns follow one rule: "1" or "true" in any letter case gives true.
					// Any other non-empty text, such as "0", "False" or "yes", gives false. An
					// empty or null cell leaves the default, and every boolean field below repeats
					// this pattern.
					if (dt.Rows[n]["OrderNum"].ToString() != "")
					{
						if ((dt.Rows[n]["OrderNum"].ToString() == "1") || (dt.Rows[n]["OrderNum"].ToString().ToLower() == "true"))
						{
						model.OrderNum= true;
						}
						else
						{
							model.OrderNum= false;
						}
					}
					if (dt.Rows[n]["SendTime"].ToString() != "")
					{
						if ((dt.Rows[n]["SendTime"].ToString() == "1") || (dt.Rows[n]["SendTime"].ToString().ToLower() == "true"))
						{
						model.SendTime= true;
						}
						else
						{
							model.SendTime= false;
						}
					}
					if (dt.Rows[n]["BuyerName"].ToString() != "")
					{
						if ((dt.Rows[n]["BuyerName"].ToString() == "1") || (dt.Rows[n]["BuyerName"].ToString().ToLower() == "true"))
						{
						model.BuyerName= true;
						}
						else
						{
							model.BuyerName= false;
						}
					}
					if (dt.Rows[n]["BuyerID"].ToString() != "")
					{
						if ((dt.Rows[n]["BuyerID"].ToString() == "1") || (dt.Rows[n]["BuyerID"].ToString().ToLower() == "true"))
						{
						model.BuyerID= true;
						}
						else
						{
							model.BuyerID= false;
						}
					}
					if (dt.Rows[n]["BuyerPhone"].ToString() != "")
					{
						if ((dt.Rows[n]["BuyerPhone"].ToString() == "1") || (dt.Rows[n]["BuyerPhone"].ToString().ToLower() == "true"))
						{
						model.BuyerPhone= true;
						}
						else
						{
							model.BuyerPhone= false;
						}
					}
					if (dt.Rows[n]["BuyerTelephone"].ToString() != "")
					{
						if ((dt.Rows[n]["BuyerTelephone"].ToString() == "1") || (dt.Rows[n]["BuyerTelephone"].ToString().ToLower() == "true"))
						{
						model.BuyerTelephone= true;
						}
						else
						{
							model.BuyerTelephone= false;
						}
					}
					if (dt.Rows[n]["BuyerAdd"].ToString() != "")
					{
						if ((dt.Rows[n]["BuyerAdd"].ToString() == "1") || (dt.Rows[n]["BuyerAdd"].ToString().ToLower() == "true"))
						{
						model.BuyerAdd= true;
						}
						else
						{
							model.BuyerAdd= false;
						}
					}
					if (dt.Rows[n]["BuyerMessage"].ToString() != "")
					{
						if ((dt.Rows[n]["BuyerMessage"].ToString() == "1") || (dt.Rows[n]["BuyerMessage"].ToString().ToLower() == "true"))
						{
						model.BuyerMessage= true;
						}
						else
						{
							model.BuyerMessage= false;
						}
					}
					if (dt.Rows[n]["SellerName"].ToString() != "")
					{
						if ((dt.Rows[n]["SellerName"].ToString() == "1") || (dt.Rows[n]["SellerName"].ToString().ToLower() == "true"))
						{
						model.SellerName= true;
						}
						else
						{
							model.SellerName= false;
						}
					}
					if (dt.Rows[n]["SellerID"].ToString() != "")
					{
						if ((dt.Rows[n]["SellerID"].ToString() == "1") || (dt.Rows[n]["SellerID"].ToString().ToLower() == "true"))
						{
						model.SellerID= true;
						}
						else
						{
							model.SellerID= false;
						}
					}
					if (dt.Rows[n]["SellerPhone"].ToString() != "")
					{
						if ((dt.Rows[n]["SellerPhone"].ToString() == "1") || (dt.Rows[n]["SellerPhone"].ToString().ToLower() == "true"))
						{
						model.SellerPhone= true;
						}
						else
						{
							model.SellerPhone= false;
						}
					}
					if (dt.Rows[n]["SellerTelephone"].ToString() != "")
					{
						if ((dt.Rows[n]["SellerTelephone"].ToString() == "1") || (dt.Rows[n]["SellerTelephone"].ToString().ToLower() == "true"))
						{
						model.SellerTelephone= true;
						}
						else
						{
							model.SellerTelephone= false;
						}
					}
					if (dt.Rows[n]["SellerAdd"].ToString() != "")
					{
						if ((dt.Rows[n]["SellerAdd"].ToString() == "1") || (dt.Rows[n]["SellerAdd"].ToString().ToLower() == "true"))
						{
						model.SellerAdd= true;
						}
						else
						{
							model.SellerAdd= false;
						}
					}
					if (dt.Rows[n]["SellerMessage"].ToString() != "")
					{
						if ((dt.Rows[n]["SellerMessage"].ToString() == "1") || (dt.Rows[n]["SellerMessage"].ToString().ToLower() == "true"))
						{
						model.SellerMessage= true;
						}
						else
						{
							model.SellerMessage= false;
						}
					}
					// TitleSize and ContentSize are the integer columns, parsed with int.Parse, so
					// "12" becomes 12 while "12px" throws.
					if (dt.Rows[n]["TitleSize"].ToString() != "")
					{
						model.TitleSize=int.Parse(dt.Rows[n]["TitleSize"].ToString());
					}
					if (dt.Rows[n]["ContentSize"].ToString() != "")
					{
						model.ContentSize=int.Parse(dt.Rows[n]["ContentSize"].ToString());
					}
					// The merchandise, shop, destination and delivery flags that follow use the
					// same "1"/"true" rule as OrderNum.
					if (dt.Rows[n]["MerchandiseIndex"].ToString() != "")
					{
						if ((dt.Rows[n]["MerchandiseIndex"].ToString() == "1") || (dt.Rows[n]["MerchandiseIndex"].ToString().ToLower() == "true"))
						{
						model.MerchandiseIndex= true;
						}
						else
						{
							model.MerchandiseIndex= false;
						}
					}
					if (dt.Rows[n]["MerchandiseNum"].ToString() != "")
					{
						if ((dt.Rows[n]["MerchandiseNum"].ToString() == "1") || (dt.Rows[n]["MerchandiseNum"].ToString().ToLower() == "true"))
						{
						model.MerchandiseNum= true;
						}
						else
						{
							model.MerchandiseNum= false;
						}
					}
					if (dt.Rows[n]["MerchandiseCount"].ToString() != "")
					{
						if ((dt.Rows[n]["MerchandiseCount"].ToString() == "1") || (dt.Rows[n]["MerchandiseCount"].ToString().ToLower() == "true"))
						{
						model.MerchandiseCount= true;
						}
						else
						{
							model.MerchandiseCount= false;
						}
					}
					if (dt.Rows[n]["MerchandiseName"].ToString() != "")
					{
						if ((dt.Rows[n]["MerchandiseName"].ToString() == "1") || (dt.Rows[n]["MerchandiseName"].ToString().ToLower() == "true"))
						{
						model.MerchandiseName= true;
						}
						else
						{
							model.MerchandiseName= false;
						}
					}
					if (dt.Rows[n]["MerchandiseAtt"].ToString() != "")
					{
						if ((dt.Rows[n]["MerchandiseAtt"].ToString() == "1") || (dt.Rows[n]["MerchandiseAtt"].ToString().ToLower() == "true"))
						{
						model.MerchandiseAtt= true;
						}
						else
						{
							model.MerchandiseAtt= false;
						}
					}
					if (dt.Rows[n]["MerchandisePrice"].ToString() != "")
					{
						if ((dt.Rows[n]["MerchandisePrice"].ToString() == "1") || (dt.Rows[n]["MerchandisePrice"].ToString().ToLower() == "true"))
						{
						model.MerchandisePrice= true;
						}
						else
						{
							model.MerchandisePrice= false;
						}
					}
					if (dt.Rows[n]["MerchandisePostPrice"].ToString() != "")
					{
						if ((dt.Rows[n]["MerchandisePostPrice"].ToString() == "1") || (dt.Rows[n]["MerchandisePostPrice"].ToString().ToLower() == "true"))
						{
						model.MerchandisePostPrice= true;
						}
						else
						{
							model.MerchandisePostPrice= false;
						}
					}
					if (dt.Rows[n]["MerchandiseAllPrice"].ToString() != "")
					{
						if ((dt.Rows[n]["MerchandiseAllPrice"].ToString() == "1") || (dt.Rows[n]["MerchandiseAllPrice"].ToString().ToLower() == "true"))
						{
						model.MerchandiseAllPrice= true;
						}
						else
						{
							model.MerchandiseAllPrice= false;
						}
					}
					if (dt.Rows[n]["MerchandiseAllCount"].ToString() != "")
					{
						if ((dt.Rows[n]["MerchandiseAllCount"].ToString() == "1") || (dt.Rows[n]["MerchandiseAllCount"].ToString().ToLower() == "true"))
						{
						model.MerchandiseAllCount= true;
						}
						else
						{
							model.MerchandiseAllCount= false;
						}
					}
					if (dt.Rows[n]["MerchandiseAllPostPrice"].ToString() != "")
					{
						if ((dt.Rows[n]["MerchandiseAllPostPrice"].ToString() == "1") || (dt.Rows[n]["MerchandiseAllPostPrice"].ToString().ToLower() == "true"))
						{
						model.MerchandiseAllPostPrice= true;
						}
						else
						{
							model.MerchandiseAllPostPrice= false;
						}
					}
					if (dt.Rows[n]["MerchandiseAllDisCount"].ToString() != "")
					{
						if ((dt.Rows[n]["MerchandiseAllDisCount"].ToString() == "1") || (dt.Rows[n]["MerchandiseAllDisCount"].ToString().ToLower() == "true"))
						{
						model.MerchandiseAllDisCount= true;
						}
						else
						{
							model.MerchandiseAllDisCount= false;
						}
					}
					if (dt.Rows[n]["MerchandiseAllPostAndAllPrice"].ToString() != "")
					{
						if ((dt.Rows[n]["MerchandiseAllPostAndAllPrice"].ToString() == "1") || (dt.Rows[n]["MerchandiseAllPostAndAllPrice"].ToString().ToLower() == "true"))
						{
						model.MerchandiseAllPostAndAllPrice= true;
						}
						else
						{
							model.MerchandiseAllPostAndAllPrice= false;
						}
					}
					if (dt.Rows[n]["MerchandiseDiscount"].ToString() != "")
					{
						if ((dt.Rows[n]["MerchandiseDiscount"].ToString() == "1") || (dt.Rows[n]["MerchandiseDiscount"].ToString().ToLower() == "true"))
						{
						model.MerchandiseDiscount= true;
						}
						else
						{
							model.MerchandiseDiscount= false;
						}
					}
					if (dt.Rows[n]["MerchandisePic"].ToString() != "")
					{
						if ((dt.Rows[n]["MerchandisePic"].ToString() == "1") || (dt.Rows[n]["MerchandisePic"].ToString().ToLower() == "true"))
						{
						model.MerchandisePic= true;
						}
						else
						{
							model.MerchandisePic= false;
						}
					}
					if (dt.Rows[n]["ShopName"].ToString() != "")
					{
						if ((dt.Rows[n]["ShopName"].ToString() == "1") || (dt.Rows[n]["ShopName"].ToString().ToLower() == "true"))
						{
						model.ShopName= true;
						}
						else
						{
							model.ShopName= false;
						}
					}
					if (dt.Rows[n]["ShopURL"].ToString() != "")
					{
						if ((dt.Rows[n]["ShopURL"].ToString() == "1") || (dt.Rows[n]["ShopURL"].ToString().ToLower() == "true"))
						{
						model.ShopURL= true;
						}
						else
						{
							model.ShopURL= false;
						}
					}
					if (dt.Rows[n]["Destination"].ToString() != "")
					{
						if ((dt.Rows[n]["Destination"].ToString() == "1") || (dt.Rows[n]["Destination"].ToString().ToLower() == "true"))
						{
						model.Destination= true;
						}
						else
						{
							model.Destination= false;
						}
					}
					if (dt.Rows[n]["DlyCompany"].ToString() != "")
					{
						if ((dt.Rows[n]["DlyCompany"].ToString() == "1") || (dt.Rows[n]["DlyCompany"].ToString().ToLower() == "true"))
						{
						model.DlyCompany= true;
						}
						else
						{
							model.DlyCompany= false;
						}
					}
					if (dt.Rows[n]["DlyNum"].ToString() != "")
					{
						if ((dt.Rows[n]["DlyNum"].ToString() == "1") || (dt.Rows[n]["DlyNum"].ToString().ToLower() == "true"))
						{
						model.DlyNum= true;
						}
						else
						{
							model.DlyNum= false;
						}
					}
					// Unlike the other columns, these two are assigned without an emptiness check,
					// so a null cell becomes an empty string rather than being skipped.
					model.ShopType=dt.Rows[n]["ShopType"].ToString();
					model.ShopIdent=dt.Rows[n]["ShopIdent"].ToString();

					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// This is the same as GetList with an empty condition, and like GetList it returns the raw
		/// DataSet without converting rows.
		/// </summary>
		public DataSet GetAllList()
		{
			return GetList("");
		}
	}
}
