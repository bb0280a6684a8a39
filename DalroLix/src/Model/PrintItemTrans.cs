/*
 * Serializable entity with one decimal ItemId and three string fields linking a data field and a
 * template item for a shop type; it carries no behavior beyond plain get/set properties.
 */
using System;
namespace DalroLix.Model
{
	/// <summary>
	/// PrintItemTrans:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class PrintItemTrans
	{
		public PrintItemTrans()
		{}
		#region Model
		private decimal _itemid;
		private string _datafield;
		private string _tplitem;
		private string _shoptype;
		public decimal ItemId
		{
			set{ _itemid=value;}
			get{return _itemid;}
		}
		public string DataField
		{
			set{ _datafield=value;}
			get{return _datafield;}
		}
		public string TplItem
		{
			set{ _tplitem=value;}
			get{return _tplitem;}
		}
		public string ShopType
		{
			set{ _shoptype=value;}
			get{return _shoptype;}
		}
		#endregion Model

	}
}
