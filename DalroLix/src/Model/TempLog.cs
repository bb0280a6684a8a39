/*
 * Carries one TempLog row between the data layer and its callers. A null counter tells the DAL to
 * leave the column out of an insert and to write NULL in an update.
 */
using System;
namespace DalroLix.Model
{
	/// <summary>
	/// 实体类TempLog 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class TempLog
	{
		/// <summary>
		/// A serializable entity; its nullable counters let a missing value stay apart from a count
		/// of zero.
		/// </summary>
		public TempLog()
		{}
		#region Model
		/// <summary>
		/// The key: every DAL lookup, update and delete matches on it, and Update never changes it.
		/// </summary>
		private string _accountid;
		private int? _ordersnum;
		private int? _printdlytimes;
		private int? _printshippingtimes;
		private int? _printpickingtimes;
		private int? _sellgoodsnum;
		/// <summary>
		/// SellMoney and LoginPeriod are decimals; GetModel reads them with decimal.Parse and the
		/// rest with int.Parse.
		/// </summary>
		private decimal? _sellmoney;
		private decimal? _loginperiod;
		private int? _downloadordertimes;
		private int? _downloadordercount;
		public string AccountId
		{
			set{ _accountid=value;}
			get{return _accountid;}
		}
		public int? OrdersNum
		{
			set{ _ordersnum=value;}
			get{return _ordersnum;}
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
		public decimal? LoginPeriod
		{
			set{ _loginperiod=value;}
			get{return _loginperiod;}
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
		#endregion Model

	}
}
