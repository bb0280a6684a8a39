/*
 * Serializable holder for per-shop counters. A shop is named by ShopType and ShopIdent, and the
 * counts and money totals hang off that pair. Properties only read and write their backing fields,
 * with no validation.
 */
using System;
namespace DalroLix.Model
{
	/// <summary>
	/// 实体类TdShopTempLog 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class TdShopTempLog
	{
		public TdShopTempLog()
		{}
		#region Model
		private string _shoptype;
		private string _shopident;
		/// <summary>
		/// Every count and amount is nullable, so an unset value stays null and can be told apart
		/// from a real zero.
		/// </summary>
		private int? _printdlytimes;
		private int? _printshippingtimes;
		private int? _printpickingtimes;
		private int? _dlytimes;
		private int? _ordersnum;
		private int? _sellgoodsnum;
		/// <summary>
		/// SellMoney and Serial are decimal? while the other counters are int?.
		/// </summary>
		private decimal? _sellmoney;
		private int? _downloadordertimes;
		private int? _downloadordercount;
		private decimal? _serial;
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
		public int? PrintDlyTimes
		{
			set{ _printdlytimes=value;}
			get{return _printdlytimes;}
		}
		public int? PrintShippingTimes
		{
			set{ _printshippingtimes=value;}
			get{return _printshippingtimes;}
		}
		public int? PrintPickingTimes
		{
			set{ _printpickingtimes=value;}
			get{return _printpickingtimes;}
		}
		public int? DlyTimes
		{
			set{ _dlytimes=value;}
			get{return _dlytimes;}
		}
		public int? OrdersNum
		{
			set{ _ordersnum=value;}
			get{return _ordersnum;}
		}
		public int? SellGoodsNum
		{
			set{ _sellgoodsnum=value;}
			get{return _sellgoodsnum;}
		}
		public decimal? SellMoney
		{
			set{ _sellmoney=value;}
			get{return _sellmoney;}
		}
		public int? DownloadOrderTimes
		{
			set{ _downloadordertimes=value;}
			get{return _downloadordertimes;}
		}
		public int? DownloadOrderCount
		{
			set{ _downloadordercount=value;}
			get{return _downloadordercount;}
		}
		public decimal? Serial
		{
			set{ _serial=value;}
			get{return _serial;}
		}
		#endregion Model

	}
}
