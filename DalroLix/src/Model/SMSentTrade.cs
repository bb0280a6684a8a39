/*
 * Serializable data holder for one sent-trade record: four properties, each backed by its own
 * private field with no checks or conversion.
 */
using System;
namespace DalroLix.Model
{
	/// <summary>
	/// SMSentTrade:实体类
	/// </summary>
	[Serializable]
	public partial class SMSentTrade
	{
		public SMSentTrade()
		{}
		#region Model
		private int? _sendid;
		private string _shoptype;
		private string _shopident;
		private string _tradeno;
		/// <summary>
		/// SendId is nullable, so null means no ID has been set.
		/// </summary>
		public int? SendId
		{
			set{ _sendid=value;}
			get{return _sendid;}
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
		public string TradeNo
		{
			set{ _tradeno=value;}
			get{return _tradeno;}
		}
		#endregion Model

	}
}
