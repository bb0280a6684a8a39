/*
 * Plain serializable data holders for an order-printing program: courier form settings, downloaded
 * shop orders with their order lines, authorisation records, shop profiles and settings, column
 * mappings, routing rules and buyer statistics. Every class holds only fields, get/set properties
 * and, in two cases, an empty constructor. No class validates its input, so any value is stored as
 * given, including null or a code outside the documented set. Most properties wrap a private field
 * one to one, and the rest are auto-properties. Trade owns a list of Order lines that is created
 * with each trade, and Trade and Shop both carry ShopType and ShopIdent properties. No class calls
 * another, so the only order the code needs is setting a value before reading it.
 */
using System;
using System.Collections.Generic;

namespace DalroLix.Model
{
    /// <summary>
    /// A courier form setting for printing delivery slips. Marked serializable so it can be stored
    /// or passed as a whole.
    /// </summary>
    [Serializable]
    public class UserKDForms
    {
        /// <summary>
        /// The empty public constructor leaves every field at its default: null for the strings and
        /// nullable ints, and 0 for the decimal identifier.
        /// </summary>
        public UserKDForms()
        { }

        #region Model
        /// <summary>
        /// decimal is used for the identifier, matching the numeric key type of the other records
        /// in this file.
        /// </summary>
        private decimal _userformid;
        /// <summary>
        /// These fields back the properties of the same name. The nullable ints stay null until
        /// set, so a form with no courier id or printer type is distinct from one whose value is 0.
        /// </summary>
        private string _formname;
        private string _printername;
        private int? _deletestatus;
        private int? _dlycorpid;
        private int? _printertype;
        private string _dlycorpcode;

        /// <summary>
        /// This reads as 0 until it is set, so from this class alone a zero id cannot be told apart
        /// from an id that was never assigned.
        /// </summary>
        public decimal UserFormId
        {
            set { _userformid = value; }
            get { return _userformid; }
        }
        public string FormName
        {
            set { _formname = value; }
            get { return _formname; }
        }
        /// <summary>
        /// The printer name is stored as plain text. Nothing here checks that a printer with this
        /// name exists.
        /// </summary>
        public string PrinterName
        {
            set { _printername = value; }
            get { return _printername; }
        }
        /// <summary>
        /// 0:显示 1:删除
        /// </summary>    
        public int? DeleteStatus
        {
            // Per the summary, 0 means shown and 1 means deleted. null is a third, unstated state
            // that callers must handle.
            set { _deletestatus = value; }
            get { return _deletestatus; }
        }
        /// <summary>
        /// The courier is named twice on this form, by this numeric id and by DlyCorpCode. The
        /// class does not keep the two in step, so a caller that changes one must update the other.
        /// </summary>
        public int? DlyCorpId
        {
            set { _dlycorpid = value; }
            get { return _dlycorpid; }
        }
        /// <summary>
        /// No codes are listed for the printer type, so any int or null is accepted.
        /// </summary>
        public int? PrinterType
        {
            set { _printertype = value; }
            get { return _printertype; }
        }
        public string DlyCorpCode
        {
            set { _dlycorpcode = value; }
            get { return _dlycorpcode; }
        }
        #endregion Model
    }

    /// <summary>
    /// One downloaded shop order. The nullable fields stay null when the shop data did not supply a
    /// value.
    /// </summary>
    [Serializable]
    public class Trade
    {
        /// <summary>
        /// Constructing a trade fills in only the Orders list, through its field initializer. Every
        /// other field starts at its default.
        /// </summary>
        public Trade()
        { }

        #region Model

        /// <summary>
        /// The identifier is a non-nullable decimal that reads as 0 until it is set. The fields
        /// after it back the properties of the same name.
        /// </summary>
        private decimal _tradeid;
        private string _tradeno;
        private string _shoptype;
        private string _shopident;
        private string _buyerident;
        private string _buyername;
        private string _buyerremark;
        private string _buyeremail;
        /// <summary>
        /// The receiver address is split into state, city, district and street, plus separate
        /// mobile, phone and zip fields. Each is a plain string, and no format is enforced.
        /// </summary>
        private string _receiverstate;
        private string _receivercity;
        private string _receiverdistrict;
        private string _receiveraddress;
        private string _receivermobile;
        private string _receivername;
        private string _receiverphone;
        private string _receiverzip;
        private string _comboinfo;
        /// <summary>
        /// The seller flag is a nullable int, so a missing flag is null rather than 0.
        /// </summary>
        private int? _sellerflag;
        private string _sellerremark;
        private string _traderemark;
        private string _state;
        private string _statedesc;
        private string _type;
        private string _typedesc;
        /// <summary>
        /// All five timestamps are nullable DateTime values. Any of them can stay null, and code
        /// that compares or sorts trades by time has to handle that.
        /// </summary>
        private DateTime? _createtime;
        private DateTime? _lastupdatetime;
        private DateTime? _endtime;
        private DateTime? _paytime;
        private DateTime? _consigntime;
        private string _invoicetitle;
        private string _invoicecontent;
        private string _transporttype;
        private string _wuliuid;
        /// <summary>
        /// The money fields are nullable decimals. Code that sums them has to treat null
        /// explicitly, because adding null to a decimal? gives null.
        /// </summary>
        private decimal? _discountfee;
        private decimal? _payfeepoint;
        private decimal? _payfeeticket;
        private decimal? _payfeetotal;
        private decimal? _postfee;
        private decimal? _totalcash;
        private decimal? _sellerrecvrefund;
        private decimal? _buyerrecvrefund;
        private int? _goodsamount;
        private decimal? _goodsmoney;
        private string _printno;
        /// <summary>
        /// Three separate nullable status codes follow the delivery bill, the ship bill and
        /// shipping. This class defines no values for any of them.
        /// </summary>
        private int? _dlybillstatus;
        private int? _shipbillstatus;
        private int? _shipstatus;
        private string _dlycorpcode;
        private string _dlycorp;
        private string _dlybillno;
        private string _dlyform;
        private int? _colormark;
        private string _goodstitle;
        private string _ordertaker;
        /// <summary>
        /// Unlike most flags here, visibility is a non-nullable bool.
        /// </summary>
        private bool _visible;
        private int? _refundstatus;

        public decimal TradeId
        {
            set { _tradeid = value; }
            get { return _tradeid; }
        }

        /// <summary>
        /// The order number is a string, so leading zeros and letters from the platform are kept
        /// exactly as received.
        /// </summary>
        public string TradeNo
        {
            set { _tradeno = value; }
            get { return _tradeno; }
        }

        /// <summary>
        /// TB淘宝 PP拍拍 SD闪电 YS有赞
        /// </summary>    
        public string ShopType
        {
            // Per the summary, the codes are TB, PP, SD or YS. The same code appears on
            // Shop.ShopType.
            set { _shoptype = value; }
            get { return _shoptype; }
        }
        /// <summary>
        /// This holds the shop identity string for the trade. Shop has a property with the same
        /// name and type.
        /// </summary>
        public string ShopIdent
        {
            set { _shopident = value; }
            get { return _shopident; }
        }
        public string BuyerIdent
        {
            set { _buyerident = value; }
            get { return _buyerident; }
        }
        public string BuyerName
        {
            set { _buyername = value; }
            get { return _buyername; }
        }
        /// <summary>
        /// Buyer, seller and trade remarks are three separate fields. Nothing merges or copies
        /// between them.
        /// </summary>
        public string BuyerRemark
        {
            set { _buyerremark = value; }
            get { return _buyerremark; }
        }
        public string BuyerEmail
        {
            set { _buyeremail = value; }
            get { return _buyeremail; }
        }
        public string ReceiverState
        {
            set { _receiverstate = value; }
            get { return _receiverstate; }
        }
        public string ReceiverCity
        {
            set { _receivercity = value; }
            get { return _receivercity; }
        }
        public string ReceiverDistrict
        {
            set { _receiverdistrict = value; }
            get { return _receiverdistrict; }
        }
        public string ReceiverAddress
        {
            set { _receiveraddress = value; }
            get { return _receiveraddress; }
        }
        public string ReceiverMobile
        {
            set { _receivermobile = value; }
            get { return _receivermobile; }
        }
        public string ReceiverName
        {
            set { _receivername = value; }
            get { return _receivername; }
        }
        public string ReceiverPhone
        {
            set { _receiverphone = value; }
            get { return _receiverphone; }
        }
        public string ReceiverZip
        {
            set { _receiverzip = value; }
            get { return _receiverzip; }
        }
        public string ComboInfo
        {
            set { _comboinfo = value; }
            get { return _comboinfo; }
        }
        /// <summary>
        /// A null flag means no flag was supplied, which is not the same as flag 0.
        /// </summary>
        public int? SellerFlag
        {
            set { _sellerflag = value; }
            get { return _sellerflag; }
        }
        public string SellerRemark
        {
            set { _sellerremark = value; }
            get { return _sellerremark; }
        }
        public string TradeRemark
        {
            set { _traderemark = value; }
            get { return _traderemark; }
        }
        /// <summary>
        /// WAIT_SELLER_SEND_GOODS 订单付款
        /// </summary>    
        public string State
        {
            // Holds the platform's state code, such as WAIT_SELLER_SEND_GOODS. StateDesc holds the
            // display text for it.
            set { _state = value; }
            get { return _state; }
        }
        /// <summary>
        /// StateDesc is not derived from State. Both are set independently, so updating only one of
        /// them leaves the pair out of step.
        /// </summary>
        public string StateDesc
        {
            set { _statedesc = value; }
            get { return _statedesc; }
        }
        /// <summary>
        /// BUY 购买
        /// </summary>    
        public string Type
        {
            // Holds the type code, such as BUY. TypeDesc is the display text.
            set { _type = value; }
            get { return _type; }
        }
        /// <summary>
        /// Like StateDesc, this text is stored on its own and is not looked up from Type.
        /// </summary>
        public string TypeDesc
        {
            set { _typedesc = value; }
            get { return _typedesc; }
        }
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// Reading this value for sorting or comparing needs a null check first, because a trade
        /// may carry no update time.
        /// </summary>
        public DateTime? LastUpdateTime
        {
            set { _lastupdatetime = value; }
            get { return _lastupdatetime; }
        }
        public DateTime? EndTime
        {
            set { _endtime = value; }
            get { return _endtime; }
        }
        public DateTime? PayTime
        {
            set { _paytime = value; }
            get { return _paytime; }
        }
        /// <summary>
        /// This stays null until a consign time is set. A value of null cannot be read as
        /// consigned.
        /// </summary>
        public DateTime? ConsignTime
        {
            set { _consigntime = value; }
            get { return _consigntime; }
        }
        public string InvoiceTitle
        {
            set { _invoicetitle = value; }
            get { return _invoicetitle; }
        }
        public string InvoiceContent
        {
            set { _invoicecontent = value; }
            get { return _invoicecontent; }
        }
        public string TransportType
        {
            set { _transporttype = value; }
            get { return _transporttype; }
        }
        /// <summary>
        /// This is stored separately from DlyBillNo, and the class keeps no link between the two.
        /// </summary>
        public string WuliuId
        {
            set { _wuliuid = value; }
            get { return _wuliuid; }
        }
        /// <summary>
        /// The money fields are nullable decimal, so a missing amount stays null rather than
        /// reading as 0.
        /// </summary>
        public decimal? DiscountFee
        {
            set { _discountfee = value; }
            get { return _discountfee; }
        }
        public decimal? PayFeePoint
        {
            set { _payfeepoint = value; }
            get { return _payfeepoint; }
        }

        public decimal? PayFeeTicket
        {
            set { _payfeeticket = value; }
            get { return _payfeeticket; }
        }
        /// <summary>
        /// PayFeeTotal is not computed from PayFeePoint, PayFeeTicket or the other fees. It holds
        /// whatever total was last set.
        /// </summary>
        public decimal? PayFeeTotal
        {
            set { _payfeetotal = value; }
            get { return _payfeetotal; }
        }
        public decimal? PostFee
        {
            set { _postfee = value; }
            get { return _postfee; }
        }
        /// <summary>
        /// TotalCash is independent of the fee fields above. Nothing here checks that the amounts
        /// add up.
        /// </summary>
        public decimal? TotalCash
        {
            set { _totalcash = value; }
            get { return _totalcash; }
        }
        /// <summary>
        /// Seller and buyer refund amounts are kept apart, and either can be null when no refund
        /// amount was given.
        /// </summary>
        public decimal? SellerRecvRefund
        {
            set { _sellerrecvrefund = value; }
            get { return _sellerrecvrefund; }
        }
        public decimal? BuyerRecvRefund
        {
            set { _buyerrecvrefund = value; }
            get { return _buyerrecvrefund; }
        }
        /// <summary>
        /// This is an auto-property and does not read or write _goodsamount.
        /// </summary>
        public decimal? GoodsAmount { set; get; }
        /// <summary>
        /// GoodsMoney is set directly and is not summed from the lines in Orders.
        /// </summary>
        public decimal? GoodsMoney
        {
            set { _goodsmoney = value; }
            get { return _goodsmoney; }
        }
        public string PrintNo
        {
            set { _printno = value; }
            get { return _printno; }
        }
        /// <summary>
        /// This status, ShipBillStatus and ShipStatus are nullable ints with no codes defined in
        /// this class.
        /// </summary>
        public int? DlyBillStatus
        {
            set { _dlybillstatus = value; }
            get { return _dlybillstatus; }
        }
        public int? ShipBillStatus
        {
            set { _shipbillstatus = value; }
            get { return _shipbillstatus; }
        }
        public int? ShipStatus
        {
            set { _shipstatus = value; }
            get { return _shipstatus; }
        }
        /// <summary>
        /// DlyCorpCode, DlyCorp, DlyBillNo and DlyForm together hold the delivery data for the
        /// trade. The same property name, DlyCorpCode, appears on UserKDForms.
        /// </summary>
        public string DlyCorpCode
        {
            set { _dlycorpcode = value; }
            get { return _dlycorpcode; }
        }
        public string DlyCorp
        {
            set { _dlycorp = value; }
            get { return _dlycorp; }
        }
        public string DlyBillNo
        {
            set { _dlybillno = value; }
            get { return _dlybillno; }
        }
        public string DlyForm
        {
            set { _dlyform = value; }
            get { return _dlyform; }
        }
        /// <summary>
        /// The colour mark is a nullable int with no colour codes defined here.
        /// </summary>
        public int? ColorMark
        {
            set { _colormark = value; }
            get { return _colormark; }
        }
        /// <summary>
        /// This is one title string for the whole trade, held apart from the individual lines in
        /// Orders.
        /// </summary>
        public string GoodsTitle
        {
            set { _goodstitle = value; }
            get { return _goodstitle; }
        }
        public string OrderTaker
        {
            set { _ordertaker = value; }
            get { return _ordertaker; }
        }
        public bool Visible
        {
            // A plain bool, so it defaults to false until it is set.
            set { _visible = value; }
            get { return _visible; }
        }
        /// <summary>
        /// 0无退款，1申请退款，2拒绝退款，3同意退款
        /// </summary>    
        public int? RefundStatus
        {
            // Per the summary, 0 means no refund, 1 refund requested, 2 refund refused and 3
            // refund agreed.
            set { _refundstatus = value; }
            get { return _refundstatus; }
        }

        /// <summary>
        /// The lower-case names follow the platform field names rather than this class's naming.
        /// </summary>
        public string buyer_alipay_no { set; get; }

        /// <summary>
        /// Like buyer_alipay_no, these auto-properties use the platform's lower-case field names.
        /// They are plain strings with no format check.
        /// </summary>
        public string seller_email { set; get; }
        public string seller_alipay_no { set; get; }
        public string alipay_no { set; get; }

        /// <summary>
        /// This is an auto-property with no backing field, set independently of DlyCorp and
        /// DlyCorpCode.
        /// </summary>
        public string DlyCorpContent { set; get; }

        #region 货品
        /// <summary>
        /// The list is created once with the trade and is never replaced, because Orders has no
        /// setter. Every holder of the reference sees the same list, so adding or removing lines
        /// through one holder changes it for all.
        /// </summary>
        private List<Order> FOrders = new List<Order>();
        /// <summary>
        /// Only a getter exists. The list starts empty with the trade; order lines are added to it.
        /// </summary>
        public List<Order> Orders
        {
            get { return FOrders; }
        }
        #endregion

        #region  扩展字段，作为顾客付款方式备注使用
        /// <summary>
        /// Per the region title, these two fields carry the customer's payment-method remark.
        /// </summary>
        public string pay_name { set; get; }
        /// <summary>
        /// Both payment-remark fields are free text and stay null until set.
        /// </summary>
        public string best_time { set; get; }
        #endregion


        #region 与分销相关属性
        /// <summary>
        /// Per the region title, these properties relate to distribution.
        /// </summary>
        public string UrlId { get; set; }
        /// <summary>
        /// Shop also has a UnitName property, but this copy on the trade is stored on its own.
        /// </summary>
        public string UnitName { get; set; }
        /// <summary>
        /// These default strings have no fixed meaning in this class and are stored exactly as
        /// given.
        /// </summary>
        public string defaultMome { get; set; }
        public string default1 { get; set; }
        public string default2 { get; set; }
        public string default3 { get; set; }
        #endregion

        #endregion Model

    }

    /// <summary>
    /// An authorisation record tied to a licence, token, node and machine address, with several
    /// count fields.
    /// </summary>
    [Serializable]
    public class TdAuth
    {
        #region Model
        /// <summary>
        /// The record id is a non-nullable decimal that defaults to 0. The other fields back the
        /// properties below one to one.
        /// </summary>
        private decimal _id;
        private string _licid;
        private string _token;
        private string _nodeid;
        private string _mac;
        /// <summary>
        /// The three counts are nullable ints, so an unknown count is null rather than 0.
        /// </summary>
        private int? _taopainum;
        private int? _duopainum;
        private int? _duotaonum;
        private decimal? _onlinetime;
        private decimal? _serial;
        public decimal ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string LicId
        {
            set { _licid = value; }
            get { return _licid; }
        }
        /// <summary>
        /// The token is kept as a plain string alongside LicId and NodeId. TBShop carries fields
        /// with the same three names.
        /// </summary>
        public string Token
        {
            set { _token = value; }
            get { return _token; }
        }
        public string NodeId
        {
            set { _nodeid = value; }
            get { return _nodeid; }
        }
        /// <summary>
        /// The machine address is a plain string, and no address format is checked.
        /// </summary>
        public string Mac {
            set { _mac = value; }
            get { return _mac; }
        }
        /// <summary>
        /// This count, DuoPaiNum and DuoTaoNum are separate nullable values. The class keeps no
        /// total across them.
        /// </summary>
        public int? TaoPaiNum
        {
            set { _taopainum = value; }
            get { return _taopainum; }
        }
        public int? DuoPaiNum
        {
            set { _duopainum = value; }
            get { return _duopainum; }
        }
        public int? DuoTaoNum
        {
            set { _duotaonum = value; }
            get { return _duotaonum; }
        }
        /// <summary>
        /// OnlineTime is a nullable decimal, not a time type. This class does not fix its unit.
        /// </summary>
        public decimal? OnlineTime
        {
            set { _onlinetime = value; }
            get { return _onlinetime; }
        }
        /// <summary>
        /// Serial is a nullable decimal and can stay null.
        /// </summary>
        public decimal? Serial
        {
            set { _serial = value; }
            get { return _serial; }
        }
        #endregion Model
    }

    /// <summary>
    /// A shop profile. Most numeric-looking values, such as ranks, counts and flags, are kept as
    /// strings exactly as received.
    /// </summary>
    [Serializable]
    public class TBShop
    {
        #region Model
        /// <summary>
        /// Apart from the decimal ID and the nullable CreateTime, every field in this class is a
        /// string.
        /// </summary>
        private decimal _id;
        private string _licid;
        private string _token;
        private string _accountid;
        private string _wangwangid;
        private string _shopid;
        private string _shopname;
        private string _shopurl;
        private string _shopcategoryid;
        private string _shopcategory;
        private string _sellerrank;
        private string _sellercredit;
        private string _sellerrate;
        private DateTime? _createtime;
        private string _area;
        private string _favorite;
        private string _isglobal;
        private string _ismall;
        private string _isjoinca;
        private string _soldordersnum;
        private string _goodsnum;
        private string _loginemail;
        private string _nodeid;
        /// <summary>
        /// The ID reads as 0 until it is set.
        /// </summary>
        public decimal ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string LicId
        {
            set { _licid = value; }
            get { return _licid; }
        }
        /// <summary>
        /// LicId, Token and NodeId share their names with TdAuth, but each class stores its own
        /// copy.
        /// </summary>
        public string Token
        {
            set { _token = value; }
            get { return _token; }
        }
        public string AccountId
        {
            set { _accountid = value; }
            get { return _accountid; }
        }
        public string WangWangId
        {
            set { _wangwangid = value; }
            get { return _wangwangid; }
        }
        public string ShopId
        {
            set { _shopid = value; }
            get { return _shopid; }
        }
        public string ShopName
        {
            set { _shopname = value; }
            get { return _shopname; }
        }
        public string ShopUrl
        {
            set { _shopurl = value; }
            get { return _shopurl; }
        }
        public string ShopCategoryId
        {
            set { _shopcategoryid = value; }
            get { return _shopcategoryid; }
        }
        public string ShopCategory
        {
            set { _shopcategory = value; }
            get { return _shopcategory; }
        }
        /// <summary>
        /// Rank, credit and rate are strings. Any numeric comparison needs parsing first, and
        /// parsing can fail on a null or empty value.
        /// </summary>
        public string SellerRank
        {
            set { _sellerrank = value; }
            get { return _sellerrank; }
        }
        public string SellerCredit
        {
            set { _sellercredit = value; }
            get { return _sellercredit; }
        }
        public string SellerRate
        {
            set { _sellerrate = value; }
            get { return _sellerrate; }
        }
        /// <summary>
        /// The creation time is the only date field here and stays null when none was given.
        /// </summary>
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        public string Area
        {
            set { _area = value; }
            get { return _area; }
        }
        public string Favorite
        {
            set { _favorite = value; }
            get { return _favorite; }
        }
        /// <summary>
        /// IsGlobal, IsMall and IsJoinCA are strings rather than bools, so callers must compare
        /// text. This class fixes no true or false spelling for them.
        /// </summary>
        public string IsGlobal
        {
            set { _isglobal = value; }
            get { return _isglobal; }
        }
        public string IsMall
        {
            set { _ismall = value; }
            get { return _ismall; }
        }
        public string IsJoinCA
        {
            set { _isjoinca = value; }
            get { return _isjoinca; }
        }
        /// <summary>
        /// The sold-order and goods counts are strings as well. They must be parsed before any
        /// arithmetic.
        /// </summary>
        public string SoldOrdersNum
        {
            set { _soldordersnum = value; }
            get { return _soldordersnum; }
        }
        public string GoodsNum
        {
            set { _goodsnum = value; }
            get { return _goodsnum; }
        }
        public string LoginEmail
        {
            set { _loginemail = value; }
            get { return _loginemail; }
        }
        public string NodeId
        {
            set { _nodeid = value; }
            get { return _nodeid; }
        }
        #endregion Model
    }


    /// <summary>
    /// Pairs a column name from the shop data (tb_column) with a template column (tpl_column).
    /// </summary>
    [Serializable]
    public class TBColTrans
    {
        #region Model
        /// <summary>
        /// These fields back the three lower-case properties one to one.
        /// </summary>
        private decimal _tran_id;
        private string _tb_column;
        private string _tpl_column;
        public decimal tran_id
        {
            set { _tran_id = value; }
            get { return _tran_id; }
        }
        /// <summary>
        /// Nothing here stops two records from mapping the same tb_column, so code that reads a set
        /// of these records must decide which mapping applies.
        /// </summary>
        public string tb_column
        {
            set { _tb_column = value; }
            get { return _tb_column; }
        }
        public string tpl_column
        {
            set { _tpl_column = value; }
            get { return _tpl_column; }
        }
        #endregion Model
    }


    /// <summary>
    /// Shop settings: sender address details, API credentials and order-taker filtering used when
    /// orders are downloaded.
    /// </summary>
    [Serializable]
    public class Shop
    {
        /// <summary>
        /// Unlike the decimal ids in the other classes, the shop id is a nullable int, so a shop
        /// may have no id at all.
        /// </summary>
        private int? _shopid;
        private string _shoptype;
        private string _shopident;
        private string _shopname;
        private string _shopurl;
        private string _shopstate;
        private string _shopcity;
        private string _shopdistrict;
        private string _shopaddress;
        private string _sendername;
        private string _sendermobile;
        private string _senderphone;
        private string _senderzip;
        private string _apilicence;
        private string _filterwords;
        /// <summary>
        /// The order-taker filter flag is a non-nullable bool. The prefix and suffix strings that
        /// follow it can each be null.
        /// </summary>
        private bool _filterordertaker;
        private string _ordertakerprefix;
        private string _ordertakersuffix;
        /// <summary>
        /// The last download time is nullable, and every other field here except _SendAreaNames
        /// starts as null.
        /// </summary>
        private DateTime? _lastdownloadtrade;
        private string _defaultinfo1;
        private string _defaultinfo2;
        private string _defaultinfo3;
        private string _unitname;
        /// <summary>
        /// This is the only field with a default. SendAreaName is never null unless it is set to
        /// null.
        /// </summary>
        private string _SendAreaNames = string.Empty;

        public int? ShopId
        {
            set { _shopid = value; }
            get { return _shopid; }
        }
        /// <summary>
        /// 淘宝TB或拍拍PP
        /// </summary>    
        public string ShopType
        {
            set { _shoptype = value; }
            get { return _shoptype; }
        }
        /// <summary>
        /// UID用户标识
        /// </summary>    
        public string ShopIdent
        {
            set { _shopident = value; }
            get { return _shopident; }
        }
        /// <summary>
        /// 店铺名称
        /// </summary>    
        public string ShopName
        {
            set { _shopname = value; }
            get { return _shopname; }
        }
        /// <summary>
        /// 店铺网址
        /// </summary>    
        public string ShopUrl
        {
            set { _shopurl = value; }
            get { return _shopurl; }
        }
        /// <summary>
        /// 发货人省
        /// </summary>    
        public string ShopState
        {
            set { _shopstate = value; }
            get { return _shopstate; }
        }
        /// <summary>
        /// 发货人市
        /// </summary>    
        public string ShopCity
        {
            set { _shopcity = value; }
            get { return _shopcity; }
        }
        /// <summary>
        /// 发货人区域
        /// </summary>    
        public string ShopDistrict
        {
            set { _shopdistrict = value; }
            get { return _shopdistrict; }
        }
        /// <summary>
        /// 发货人地址
        /// </summary>    
        public string ShopAddress
        {
            set { _shopaddress = value; }
            get { return _shopaddress; }
        }
        /// <summary>
        /// 发货人姓名
        /// </summary>    
        public string SenderName
        {
            set { _sendername = value; }
            get { return _sendername; }
        }
        /// <summary>
        /// 发货人手机
        /// </summary>    
        public string SenderMobile
        {
            set { _sendermobile = value; }
            get { return _sendermobile; }
        }
        /// <summary>
        /// 发货人电话
        /// </summary>    
        public string SenderPhone
        {
            set { _senderphone = value; }
            get { return _senderphone; }
        }
        /// <summary>
        /// 发货人邮政编码
        /// </summary>    
        public string SenderZip
        {
            set { _senderzip = value; }
            get { return _senderzip; }
        }
        /// <summary>
        /// 接口授权码
        /// </summary>    
        public string ApiLicence
        {
            // The licence string is stored separately from AppKey and AppSecret. No property here
            // derives one from the others.
            set { _apilicence = value; }
            get { return _apilicence; }
        }

        /// <summary>
        /// AppKey and AppSecret are auto-properties, separate from ApiLicence.
        /// </summary>
        public string AppKey { set; get; }

        public string AppSecret { set; get; }

        /// <summary>
        /// 过滤词语
        /// </summary>    
        public string FilterWords
        {
            // FilterWords is one string. This class does not fix how several words are separated
            // within it.
            set { _filterwords = value; }
            get { return _filterwords; }
        }
        /// <summary>
        /// 过滤取货签名
        /// </summary>    
        public bool FilterOrderTaker
        {
            // A plain bool, so filtering is off by default.
            set { _filterordertaker = value; }
            get { return _filterordertaker; }
        }
        /// <summary>
        /// 取货人前缀
        /// </summary>    
        public string OrderTakerPrefix
        {
            // Paired with OrderTakerSuffix, and neither is checked. Code that joins them with a
            // name must allow for null.
            set { _ordertakerprefix = value; }
            get { return _ordertakerprefix; }
        }
        /// <summary>
        /// 取货人后缀
        /// </summary>    
        public string OrderTakerSuffix
        {
            set { _ordertakersuffix = value; }
            get { return _ordertakersuffix; }
        }
        /// <summary>
        /// 订单最后下载时间
        /// </summary>    
        public DateTime? LastDownloadTrade
        {
            // Holds the time of the last order download. It is null when no download has been
            // recorded yet.
            set { _lastdownloadtrade = value; }
            get { return _lastdownloadtrade; }
        }
        /// <summary>
        /// CRM最后下载时间
        /// </summary>    
        public DateTime? CrmDownloadTrade { set; get; }

        /// <summary>
        /// The three default-info strings carry no fixed meaning in this class and start as null.
        /// </summary>
        public string defaultInfo1
        {
            set { _defaultinfo1 = value; }
            get { return _defaultinfo1; }
        }

        public string defaultInfo2
        {
            set { _defaultinfo2 = value; }
            get { return _defaultinfo2; }
        }

        public string defaultInfo3
        {
            set { _defaultinfo3 = value; }
            get { return _defaultinfo3; }
        }

        /// <summary>
        /// UnitName is stored separately from the UnitName on each Trade.
        /// </summary>
        public string UnitName
        {
            set { _unitname = value; }
            get { return _unitname; }
        }

        /// <summary>
        /// 寄件人可发件地信息
        /// </summary>
        public string SendAreaName
        {
            set { _SendAreaNames = value; }
            get { return _SendAreaNames; }
        }
        /// <summary>
        /// WebCode is an auto-property and starts as null, unlike SendAreaName.
        /// </summary>
        public string WebCode { set; get; }
    }

    /// <summary>
    /// A routing rule by province, city and area that chooses a form (SurfaceName) with a Priority.
    /// </summary>
    [Serializable]
    public class Rules
    {
        #region Model
        /// <summary>
        /// These fields back the properties of the same name. Priority and the delete status are
        /// nullable ints.
        /// </summary>
        private decimal _id;
        private string _provincename;
        private string _cityname;
        private string _areaname;
        private string _surfacename;
        private int? _priority;
        private string _nosendadd;
        private int? _deletestatus;
        /// <summary>
        /// The rule id reads as 0 until it is set.
        /// </summary>
        public decimal ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// Province, city and area are plain strings with no normalising, so any comparison made
        /// with them depends on the exact text stored.
        /// </summary>
        public string ProvinceName
        {
            set { _provincename = value; }
            get { return _provincename; }
        }
        public string CityName
        {
            set { _cityname = value; }
            get { return _cityname; }
        }
        public string AreaName
        {
            set { _areaname = value; }
            get { return _areaname; }
        }
        /// <summary>
        /// SurfaceName is the form name this rule selects, stored as plain text.
        /// </summary>
        public string SurfaceName
        {
            set { _surfacename = value; }
            get { return _surfacename; }
        }
        /// <summary>
        /// Priority is nullable, so a rule without a priority holds null rather than 0. This class
        /// does not itself order rules.
        /// </summary>
        public int? Priority
        {
            set { _priority = value; }
            get { return _priority; }
        }
        /// <summary>
        /// NoSendAdd is a single string with no format defined here.
        /// </summary>
        public string NoSendAdd
        {
            set { _nosendadd = value; }
            get { return _nosendadd; }
        }
        /// <summary>
        /// 0默认1删除
        /// </summary>    
        public int? DeleteStatus
        {
            // Per the summary, 0 is the default and 1 means deleted.
            set { _deletestatus = value; }
            get { return _deletestatus; }
        }
        #endregion Model
    }

    /// <summary>
    /// Customer-relationship statistics for one buyer. The counts are non-nullable long and default
    /// to 0, while the amounts and last_trade_time are nullable.
    /// </summary>
    [Serializable]
    public class CrmMember 
    {
        #region Model
        /// <summary>
        /// The counts and ids are non-nullable long values that default to 0. The amounts and
        /// last_trade_time are nullable.
        /// </summary>
        private long _buyer_id;
        private long _item_close_count;
        private DateTime? _last_trade_time;
        private long _relation_source;
        private decimal? _avg_price;
        private string _city;
        private long _province;
        private string _provincetxt;
        private string _group_ids;
        private long _biz_order_id;
        private long _item_num;
        private decimal? _close_trade_amount;
        private long _close_trade_count;
        private decimal? _trade_amount;
        private long _trade_count;
        private long _grade;
        private string _status;
        private string _buyer_nick;

        /// <summary>
        /// 购方id
        /// </summary>
        public long buyer_id
        {
            // buyer_id is a long and reads as 0 until it is set.
            set { _buyer_id = value; }
            get { return _buyer_id; }
        }

        /// <summary>
        /// 平台标识(必须对应关系原
        /// </summary>
        public string Url_id { set; get; }

        /// <summary>
        /// 交易关闭的商品个数
        /// </summary>
        public long item_close_count
        {
            // This is a long count that defaults to 0, so a value that was never set reads as zero
            // closed items.
            set { _item_close_count = value; }
            get { return _item_close_count; }
        }

        /// <summary>
        /// 最后交易时间
        /// </summary>
        public DateTime? last_trade_time
        {
            // This stays null for a buyer with no recorded trade time.
            set { _last_trade_time = value; }
            get { return _last_trade_time; }
        }

        /// <summary>
        /// 关系类型是通过加好友的方式传入，如果是通过交易传入，建议设为1
        /// </summary>
        public long relation_source
        {
            // Per the summary, buyers added through trades are suggested to use 1.
            set { _relation_source = value; }
            get { return _relation_source; }
        }

        /// <summary>
        /// 平均交易金额
        /// </summary>
        public decimal? avg_price
        {
            // avg_price is stored as given and is not computed from trade_amount and trade_count.
            set { _avg_price = value; }
            get { return _avg_price; }
        }

        /// <summary>
        /// city is held as text, while province is held as a number. The two are stored in
        /// different forms.
        /// </summary>
        public string city
        {
            set { _city = value; }
            get { return _city; }
        }

        /// <summary>
        /// The province is held as a number, with its text in provincetxt.
        /// </summary>
        public long province
        {
            set { _province = value; }
            get { return _province; }
        }

        public string provincetxt
        {
            set { _provincetxt = value; }
            get { return _provincetxt; }
        }

        /// <summary>
        /// 所属分组，可以传入多个，用分号分隔
        /// </summary>
        public string group_ids
        {
            // Several group ids can be given, separated by semicolons.
            set { _group_ids = value; }
            get { return _group_ids; }
        }

        /// <summary>
        /// The business order id is a long that defaults to 0.
        /// </summary>
        public long biz_order_id
        {
            set { _biz_order_id = value; }
            get { return _biz_order_id; }
        }

        /// <summary>
        /// 累计向卖家购买的商品数量
        /// </summary>
        public long item_num
        {
            // This count is a long and defaults to 0.
            set { _item_num = value; }
            get { return _item_num; }
        }

        /// <summary>
        /// 交易关闭的交易额
        /// </summary>
        public decimal? close_trade_amount
        {
            // The closed-trade amount is nullable, while its count, close_trade_count, is not.
            set { _close_trade_amount = value; }
            get { return _close_trade_amount; }
        }

        /// <summary>
        /// 交易关闭次数
        /// </summary>
        public long close_trade_count
        {
            set { _close_trade_count = value; }
            get { return _close_trade_count; }
        }

        /// <summary>
        /// 交易额
        /// </summary>
        public decimal? trade_amount
        {
            // trade_amount is nullable and is set independently of trade_count and avg_price.
            // Nothing checks that the three agree.
            set { _trade_amount = value; }
            get { return _trade_amount; }
        }

        /// <summary>
        /// 累计购买次数
        /// </summary>
        public long trade_count
        {
            set { _trade_count = value; }
            get { return _trade_count; }
        }

        /// <summary>
        /// 购方的经验值
        /// </summary>
        public long grade
        {
            // grade is a long that defaults to 0.
            set { _grade = value; }
            get { return _grade; }
        }

        /// <summary>
        /// 会员状态
        /// </summary>
        public string status
        {
            // The member status is free text, and this class defines no status values.
            set { _status = value; }
            get { return _status; }
        }

        /// <summary>
        /// buyer_nick is a plain string and stays null until set.
        /// </summary>
        public string buyer_nick
        {
            set { _buyer_nick = value; }
            get { return _buyer_nick; }
        }
        #endregion
        /// <summary>
        /// These auto-properties sit outside the Model region. ReceiverMobile uses Pascal case,
        /// while the rest use lower-case names.
        /// </summary>
        public string ReceiverMobile { set; get; }
        public string receiver_address { set; get; }

        public string receiver_phone { set; get; }
        public string receiver_name { set; get; }
        /// <summary>
        /// buyer_alipay_no has the same name as the property on Trade, but each class keeps its own
        /// copy.
        /// </summary>
        public string buyer_alipay_no { set; get; }
        public string buyer_email { set; get; }
    }
}
