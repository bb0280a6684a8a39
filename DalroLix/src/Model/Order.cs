using System;
namespace DalroLix.Model
{
	/// <summary>
	/// Order:实体类(订单明细)
	/// </summary>
	[Serializable]
	public class Order
	{
		public Order()
		{}
		#region Model
		private int _orderid;
		private long? _tradeid;
		private string _orderno;
		private string _itemcode;
		private string _urlid;
		private string _suppliersname;
		private string _sellcode;
		private string _stockcode;
		private string _stockattr;
		private string _itemname;
		private string _goodspicurl;
		private decimal? _dealprice;
		private decimal? _adjustprice;
		private decimal? _discountfee;
		private int? _dealcount;
		private string _refundstate;
		private string _refundstatedesc;
		private string _originalname;
		private string _itemmeal;
		private string _status;
		/// <summary>
		/// 编号
		/// </summary>
		public int OrderId
		{
			set{ _orderid=value;}
			get{return _orderid;}
		}
		/// <summary>
		/// 交易Id
		/// </summary>
		public long? TradeId
		{
			set{ _tradeid=value;}
			get{return _tradeid;}
		}
		/// <summary>
		/// 订单编号
		/// </summary>
		public string OrderNo
		{
			set{ _orderno=value;}
			get{return _orderno;}
		}
		/// <summary>
		/// 商品编码
		/// </summary>
		public string ItemCode
		{
			set{ _itemcode=value;}
			get{return _itemcode;}
		}
		/// <summary>
		/// 商品链接Id
		/// </summary>
		public string UrlId
		{
			set{ _urlid=value;}
			get{return _urlid;}
		}
		/// <summary>
		/// 供应商
		/// </summary>
		public string SuppliersName
		{
			set{ _suppliersname=value;}
			get{return _suppliersname;}
		}
		/// <summary>
		/// 商家自定义编码
		/// </summary>
		public string SellCode
		{
			set{ _sellcode=value;}
			get{return _sellcode;}
		}
		/// <summary>
		/// 商品库存编码
		/// </summary>
		public string StockCode
		{
			set{ _stockcode=value;}
			get{return _stockcode;}
		}
		/// <summary>
		/// 商品属性
		/// </summary>
		public string StockAttr
		{
			set{ _stockattr=value;}
			get{return _stockattr;}
		}
		/// <summary>
		/// 商品名称
		/// </summary>
		public string ItemName
		{
			set{ _itemname=value;}
			get{return _itemname;}
		}
		/// <summary>
		/// 商品图片的url
		/// </summary>
		public string GoodsPicUrl
		{
			set{ _goodspicurl=value;}
			get{return _goodspicurl;}
		}
		/// <summary>
		/// 商品价格
		/// </summary>
		public decimal? DealPrice
		{
			set{ _dealprice=value;}
			get{return _dealprice;}
		}
		/// <summary>
		/// 调整价格
		/// </summary>
		public decimal? AdjustPrice
		{
			set{ _adjustprice=value;}
			get{return _adjustprice;}
		}
		/// <summary>
		/// 折扣优惠价
		/// </summary>
		public decimal? DiscountFee
		{
			set{ _discountfee=value;}
			get{return _discountfee;}
		}
		/// <summary>
		/// 购买数量
		/// </summary>
		public int? DealCount
		{
			set{ _dealcount=value;}
			get{return _dealcount;}
		}
		/// <summary>
		/// 退款状态
		/// </summary>
		public string RefundState
		{
			set{ _refundstate=value;}
			get{return _refundstate;}
		}
		/// <summary>
		/// 退款状态描述
		/// </summary>
		public string RefundStateDesc
		{
			set{ _refundstatedesc=value;}
			get{return _refundstatedesc;}
		}
		/// <summary>
		/// 商品标题
		/// </summary>
		public string OriginalName
		{
			set{ _originalname=value;}
			get{return _originalname;}
		}
		/// <summary>
		/// 套餐信息
		/// </summary>
		public string ItemMeal
		{
			set{ _itemmeal=value;}
			get{return _itemmeal;}
		}
		/// <summary>
		/// 订单状态
		/// </summary>
		public string Status
		{
			set{ _status=value;}
			get{return _status;}
		}
		#endregion Model

	}
}
