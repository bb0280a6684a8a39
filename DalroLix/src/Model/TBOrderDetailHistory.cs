/*
 * Serializable entity for one order line, where each property reads and writes its own private
 * field without checks. OrderItemId is a plain decimal, so it is never null. 价格 and 购买数量 are
 * nullable, so an absent value stays distinct from zero. Every other value, including status and
 * identifier fields, is held as text.
 */
using System;
namespace DalroLix.Model
{
	/// <summary>
	/// 实体类TBOrderDetailHistory 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class TBOrderDetailHistory
	{
		#region Model
		/// <summary>
		/// As a non-nullable decimal, OrderItemId defaults to 0 when it is never set.
		/// </summary>
		private decimal _orderitemid;
		private string _订单编号;
		private string _标题;
		/// <summary>
		/// A null here means no value was supplied, which differs from a stored 0.
		/// </summary>
		private decimal? _价格;
		private int? _购买数量;
		private string _外部系统编号;
		private string _商品属性;
		private string _套餐信息;
		private string _备注;
		private string _订单状态;
		private string _商家编码;
		private string _goodsdiscount;
		private string _goodspicurl;
		private string _originaltitle;
		private string _numiid;
		private string _oid;
		/// <summary>
		/// RefundStatus is stored as free text, with no set of allowed values enforced.
		/// </summary>
		private string _refundstatus;
		public decimal OrderItemId
		{
			set{ _orderitemid=value;}
			get{return _orderitemid;}
		}
		public string 订单编号
		{
			set{ _订单编号=value;}
			get{return _订单编号;}
		}
		public string 标题
		{
			set{ _标题=value;}
			get{return _标题;}
		}
		public decimal? 价格
		{
			set{ _价格=value;}
			get{return _价格;}
		}
		public int? 购买数量
		{
			set{ _购买数量=value;}
			get{return _购买数量;}
		}
		public string 外部系统编号
		{
			set{ _外部系统编号=value;}
			get{return _外部系统编号;}
		}
		public string 商品属性
		{
			set{ _商品属性=value;}
			get{return _商品属性;}
		}
		public string 套餐信息
		{
			set{ _套餐信息=value;}
			get{return _套餐信息;}
		}
		public string 备注
		{
			set{ _备注=value;}
			get{return _备注;}
		}
		public string 订单状态
		{
			set{ _订单状态=value;}
			get{return _订单状态;}
		}
		public string 商家编码
		{
			set{ _商家编码=value;}
			get{return _商家编码;}
		}
		public string GoodsDiscount
		{
			set{ _goodsdiscount=value;}
			get{return _goodsdiscount;}
		}
		public string GoodsPicUrl
		{
			set{ _goodspicurl=value;}
			get{return _goodspicurl;}
		}
		public string OriginalTitle
		{
			set{ _originaltitle=value;}
			get{return _originaltitle;}
		}
		public string NumIid
		{
			set{ _numiid=value;}
			get{return _numiid;}
		}
		public string Oid
		{
			set{ _oid=value;}
			get{return _oid;}
		}
		public string RefundStatus
		{
			set{ _refundstatus=value;}
			get{return _refundstatus;}
		}
		#endregion Model

	}
}
