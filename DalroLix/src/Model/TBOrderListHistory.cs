/*
 * Serializable order record whose properties, mostly named in Chinese, each get and set a private
 * field of the same name with no validation or derived values. Numeric and time values are
 * nullable, so an unset value stays null. The exceptions are OrderID and the three bool flags
 * selected, Visible and IsNewAddress, which always hold a value. Binary serialization of a
 * Serializable class stores private fields by name, so renaming a field changes the serialized
 * form even if its property keeps its name.
 */
using System;
namespace DalroLix.Model
{
	/// <summary>
	/// TBOrderListHistory:实体类
	/// </summary>
	[Serializable]
	public class TBOrderListHistory
	{
		public TBOrderListHistory()
		{}
		#region Model
		/// <summary>
		/// OrderID is a non-nullable decimal, so a new object reads 0 and 0 cannot be told apart
		/// from an unset id.
		/// </summary>
		private decimal _orderid;
		private string _订单编号;
		private string _买家会员名;
		private string _买家支付宝账号;
		private decimal? _买家应付货款;
		/// <summary>
		/// 买家应付邮费 is int? while neighbouring amounts such as 买家应付货款 and 总金额 are decimal?, so this
		/// one cannot hold a fractional part.
		/// </summary>
		private int? _买家应付邮费;
		private int? _买家支付积分;
		private decimal? _总金额;
		private int? _返点积分;
        private decimal? _买家实际支付金额;
		private int? _买家实际支付积分;
		private string _订单状态;
		private string _买家留言;
		private string _收货人姓名;
		private string _收货地址;
		private string _运送方式;
		private string _联系电话;
		private string _联系手机;
		private DateTime? _订单创建时间;
		private DateTime? _订单付款时间;
		private DateTime? _sendtime;
		private string _宝贝标题;
		private int? _宝贝种类;
		private string _物流单号;
		private string _物流公司;
		private string _订单备注;
		private int? _宝贝总数量;
		private int? _店铺id;
		private string _店铺名称;
		private string _发票抬头;
		private string _邮编;
		private string _省;
		private string _市;
		private string _地区;
		private string _宝贝属性;
		private int? _淘宝旗标;
		private decimal? _价格;
		private decimal? _折扣;
		private decimal? _运费;
		private decimal? _总运费;
		private decimal? _总价;
		private string _面单;
		private string _发货物流;
		private string _打印编号;
		private string _快递单号;
		/// <summary>
		/// 快递单, 发货单 and 发货 are int? rather than bool, so besides null they can hold any integer.
		/// </summary>
		private int? _快递单;
		private int? _发货单;
		private int? _发货;
		private string _操作消息;
		private string _邮箱;
		private string _接单员;
		private string _货号;
		private string _付款方式;
		/// <summary>
		/// selected, Visible and IsNewAddress are plain bool fields, so a new object starts with
		/// all three false.
		/// </summary>
		private bool _selected;
		private int? _色标;
		private int? _sn;
		private string _状态;
		private int? _数量;
		private string _dlycorpcode;
		private bool _visible;
		/// <summary>
		/// OrderDiscount and PromotionRule are stored as strings, so any arithmetic on them needs
		/// the caller to parse them first.
		/// </summary>
		private string _orderdiscount;
		private string _promotionrule;
		private bool _isnewaddress;
		private string _type;
		private string _tbstatus;
		private string _refundstatus;

		public decimal OrderID
		{
			set{ _orderid=value;}
			get{return _orderid;}
		}
		public string 订单编号
		{
			set{ _订单编号=value;}
			get{return _订单编号;}
		}
		public string 买家会员名
		{
			set{ _买家会员名=value;}
			get{return _买家会员名;}
		}
		public string 买家支付宝账号
		{
			set{ _买家支付宝账号=value;}
			get{return _买家支付宝账号;}
		}
		public decimal? 买家应付货款
		{
			set{ _买家应付货款=value;}
			get{return _买家应付货款;}
		}
		public int? 买家应付邮费
		{
			set{ _买家应付邮费=value;}
			get{return _买家应付邮费;}
		}
		public int? 买家支付积分
		{
			set{ _买家支付积分=value;}
			get{return _买家支付积分;}
		}
		public decimal? 总金额
		{
			set{ _总金额=value;}
			get{return _总金额;}
		}
		public int? 返点积分
		{
			set{ _返点积分=value;}
			get{return _返点积分;}
		}
        public decimal? 买家实际支付金额
		{
			set{ _买家实际支付金额=value;}
			get{return _买家实际支付金额;}
		}
		public int? 买家实际支付积分
		{
			set{ _买家实际支付积分=value;}
			get{return _买家实际支付积分;}
		}
		public string 订单状态
		{
			set{ _订单状态=value;}
			get{return _订单状态;}
		}
		public string 买家留言
		{
			set{ _买家留言=value;}
			get{return _买家留言;}
		}
		public string 收货人姓名
		{
			set{ _收货人姓名=value;}
			get{return _收货人姓名;}
		}
		public string 收货地址
		{
			set{ _收货地址=value;}
			get{return _收货地址;}
		}
		public string 运送方式
		{
			set{ _运送方式=value;}
			get{return _运送方式;}
		}
		public string 联系电话
		{
			set{ _联系电话=value;}
			get{return _联系电话;}
		}
		public string 联系手机
		{
			set{ _联系手机=value;}
			get{return _联系手机;}
		}
		/// <summary>
		/// 订单创建时间, 订单付款时间 and SendTime are DateTime?, so a missing time stays null rather than
		/// DateTime.MinValue.
		/// </summary>
		public DateTime? 订单创建时间
		{
			set{ _订单创建时间=value;}
			get{return _订单创建时间;}
		}
		public DateTime? 订单付款时间
		{
			set{ _订单付款时间=value;}
			get{return _订单付款时间;}
		}
		public DateTime? SendTime
		{
			set{ _sendtime=value;}
			get{return _sendtime;}
		}
		public string 宝贝标题
		{
			set{ _宝贝标题=value;}
			get{return _宝贝标题;}
		}
		public int? 宝贝种类
		{
			set{ _宝贝种类=value;}
			get{return _宝贝种类;}
		}
		public string 物流单号
		{
			set{ _物流单号=value;}
			get{return _物流单号;}
		}
		public string 物流公司
		{
			set{ _物流公司=value;}
			get{return _物流公司;}
		}
		public string 订单备注
		{
			set{ _订单备注=value;}
			get{return _订单备注;}
		}
		public int? 宝贝总数量
		{
			set{ _宝贝总数量=value;}
			get{return _宝贝总数量;}
		}
		/// <summary>
		/// Property 店铺Id reads and writes the field _店铺id, whose name differs only in the case of
		/// id.
		/// </summary>
		public int? 店铺Id
		{
			set{ _店铺id=value;}
			get{return _店铺id;}
		}
		public string 店铺名称
		{
			set{ _店铺名称=value;}
			get{return _店铺名称;}
		}
		public string 发票抬头
		{
			set{ _发票抬头=value;}
			get{return _发票抬头;}
		}
		public string 邮编
		{
			set{ _邮编=value;}
			get{return _邮编;}
		}
		public string 省
		{
			set{ _省=value;}
			get{return _省;}
		}
		public string 市
		{
			set{ _市=value;}
			get{return _市;}
		}
		public string 地区
		{
			set{ _地区=value;}
			get{return _地区;}
		}
		public string 宝贝属性
		{
			set{ _宝贝属性=value;}
			get{return _宝贝属性;}
		}
		public int? 淘宝旗标
		{
			set{ _淘宝旗标=value;}
			get{return _淘宝旗标;}
		}
		public decimal? 价格
		{
			set{ _价格=value;}
			get{return _价格;}
		}
		public decimal? 折扣
		{
			set{ _折扣=value;}
			get{return _折扣;}
		}
		public decimal? 运费
		{
			set{ _运费=value;}
			get{return _运费;}
		}
		public decimal? 总运费
		{
			set{ _总运费=value;}
			get{return _总运费;}
		}
		public decimal? 总价
		{
			set{ _总价=value;}
			get{return _总价;}
		}
		/// <summary>
		/// 面单
		/// </summary>
		public string 面单
		{
			set{ _面单=value;}
			get{return _面单;}
		}
		public string 发货物流
		{
			set{ _发货物流=value;}
			get{return _发货物流;}
		}
		public string 打印编号
		{
			set{ _打印编号=value;}
			get{return _打印编号;}
		}
		public string 快递单号
		{
			set{ _快递单号=value;}
			get{return _快递单号;}
		}
		public int? 快递单
		{
			set{ _快递单=value;}
			get{return _快递单;}
		}
		public int? 发货单
		{
			set{ _发货单=value;}
			get{return _发货单;}
		}
		public int? 发货
		{
			set{ _发货=value;}
			get{return _发货;}
		}
		public string 操作消息
		{
			set{ _操作消息=value;}
			get{return _操作消息;}
		}
		public string 邮箱
		{
			set{ _邮箱=value;}
			get{return _邮箱;}
		}
		public string 接单员
		{
			set{ _接单员=value;}
			get{return _接单员;}
		}
		public string 货号
		{
			set{ _货号=value;}
			get{return _货号;}
		}
		public string 付款方式
		{
			set{ _付款方式=value;}
			get{return _付款方式;}
		}
		/// <summary>
		/// This property alone is spelled in lowercase as selected, so code that binds or reflects
		/// by name must use exactly that spelling.
		/// </summary>
		public bool selected
		{
			set{ _selected=value;}
			get{return _selected;}
		}
		public int? 色标
		{
			set{ _色标=value;}
			get{return _色标;}
		}
		public int? SN
		{
			set{ _sn=value;}
			get{return _sn;}
		}
		public string 状态
		{
			set{ _状态=value;}
			get{return _状态;}
		}
		public int? 数量
		{
			set{ _数量=value;}
			get{return _数量;}
		}
		public string DlyCorpCode
		{
			set{ _dlycorpcode=value;}
			get{return _dlycorpcode;}
		}
		public bool Visible
		{
			set{ _visible=value;}
			get{return _visible;}
		}
		public string OrderDiscount
		{
			set{ _orderdiscount=value;}
			get{return _orderdiscount;}
		}
		public string PromotionRule
		{
			set{ _promotionrule=value;}
			get{return _promotionrule;}
		}
		public bool IsNewAddress
		{
			set{ _isnewaddress=value;}
			get{return _isnewaddress;}
		}
		/// <summary>
		/// Type here is a string, whereas the Type properties of Region and SMSent are int?.
		/// </summary>
		public string Type
		{
			set{ _type=value;}
			get{return _type;}
		}
		/// <summary>
		/// TBStatus, RefundStatus and 状态 are free strings, and this class enforces no set of
		/// allowed values.
		/// </summary>
		public string TBStatus
		{
			set{ _tbstatus=value;}
			get{return _tbstatus;}
		}
		public string RefundStatus
		{
			set{ _refundstatus=value;}
			get{return _refundstatus;}
		}
		#endregion Model

	}
}
