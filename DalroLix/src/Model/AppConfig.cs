/*
 * Serializable holder for one configuration entry: a decimal ConfigId, a CKey and CValue string
 * pair, and ShopType and ShopIdent strings, each property only storing and returning its backing
 * field.
 */
using System;
namespace DalroLix.Model
{
	/// <summary>
	/// AppConfig:实体类
	/// </summary>
	[Serializable]
	public class AppConfig
	{
		public AppConfig()
		{}
		#region Model
		private decimal _configid;
		private string _ckey;
		private string _cvalue;
		private string _shoptype;
		private string _shopident;
		public decimal ConfigId
		{
			set{ _configid=value;}
			get{return _configid;}
		}
		public string CKey
		{
			set{ _ckey=value;}
			get{return _ckey;}
		}
		public string CValue
		{
			set{ _cvalue=value;}
			get{return _cvalue;}
		}
		public string ShopType
		{
			set{ _shoptype=value;}
			get{return _shoptype;}
		}
		public string ShopIdent
		{
			set{ _shopident=value;}
			get{return _shopident;}
		}
		#endregion Model

	}
}
