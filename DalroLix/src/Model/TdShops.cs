/*
 * Holds one shop's profile as a serializable record: an int ID, text columns for the shop's
 * identity, category, rank and flags, and nullable counts and an opening time. Each property only
 * reads or writes its own private field, so nothing is checked, trimmed or converted, and whatever
 * value is set is returned as is.
 */
using System;
namespace DalroLix.Model
{
	/// <summary>
	/// TdShops:实体类(店铺资料)
	/// </summary>
	[Serializable]
	public class TdShops
	{
		/// <summary>
		/// Leaves every field at its default: ID is 0, every string is null, and each nullable
		/// count and CreateTime stays null until set.
		/// </summary>
		public TdShops()
		{}
		#region Model
		private int _id;
		private string _licid;
		private string _token;
		private string _nodeid;
		private string _shoptype;
		private string _shopident;
		private string _chataccount;
		private string _shopname;
		private string _shopurl;
		private string _shopcategoryid;
		private string _shopcategory;
		private string _sellerrank;
		/// <summary>
		/// TradeNum, CreditNum and GoodsNum are nullable, so null (no value) stays distinct from a
		/// count of 0.
		/// </summary>
		private int? _tradenum;
		private int? _creditnum;
		/// <summary>
		/// SellerRate is kept as text, not a number, so any arithmetic needs the caller to parse it
		/// first.
		/// </summary>
		private string _sellerrate;
		private DateTime? _createtime;
		private string _area;
		private string _favorite;
		/// <summary>
		/// IsGlobal, IsMall and IsJoinCA are strings rather than bool; the class gives their
		/// contents no meaning and compares nothing.
		/// </summary>
		private string _isglobal;
		private string _ismall;
		private string _isjoinca;
		private int? _goodsnum;
		private string _email;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string LicId
		{
			set{ _licid=value;}
			get{return _licid;}
		}
		/// <summary>
		/// Token is an ordinary field, so with [Serializable] it is written out along with every
		/// other field when the object is serialized.
		/// </summary>
		public string Token
		{
			set{ _token=value;}
			get{return _token;}
		}
		public string NodeId
		{
			set{ _nodeid=value;}
			get{return _nodeid;}
		}
		/// <summary>
		/// 店铺类型
		/// </summary>
		public string ShopType
		{
			set{ _shoptype=value;}
			get{return _shoptype;}
		}
		/// <summary>
		/// 店铺标识
		/// </summary>
		public string ShopIdent
		{
			set{ _shopident=value;}
			get{return _shopident;}
		}
		/// <summary>
		/// 聊天账号
		/// </summary>
		public string ChatAccount
		{
			set{ _chataccount=value;}
			get{return _chataccount;}
		}
		/// <summary>
		/// 店铺名称
		/// </summary>
		public string ShopName
		{
			set{ _shopname=value;}
			get{return _shopname;}
		}
		/// <summary>
		/// 店铺地址
		/// </summary>
		public string ShopUrl
		{
			set{ _shopurl=value;}
			get{return _shopurl;}
		}
		public string ShopCategoryId
		{
			set{ _shopcategoryid=value;}
			get{return _shopcategoryid;}
		}
		/// <summary>
		/// 店铺类目
		/// </summary>
		public string ShopCategory
		{
			set{ _shopcategory=value;}
			get{return _shopcategory;}
		}
		/// <summary>
		/// 卖家等级
		/// </summary>
		public string SellerRank
		{
			set{ _sellerrank=value;}
			get{return _sellerrank;}
		}
		/// <summary>
		/// 成交数
		/// </summary>
		public int? TradeNum
		{
			set{ _tradenum=value;}
			get{return _tradenum;}
		}
		/// <summary>
		/// 信用数
		/// </summary>
		public int? CreditNum
		{
			set{ _creditnum=value;}
			get{return _creditnum;}
		}
		/// <summary>
		/// 好评率
		/// </summary>
		public string SellerRate
		{
			set{ _sellerrate=value;}
			get{return _sellerrate;}
		}
		/// <summary>
		/// 开店时间
		/// </summary>
		public DateTime? CreateTime
		{
			set{ _createtime=value;}
			get{return _createtime;}
		}
		/// <summary>
		/// 所在地区
		/// </summary>
		public string Area
		{
			set{ _area=value;}
			get{return _area;}
		}
		public string Favorite
		{
			set{ _favorite=value;}
			get{return _favorite;}
		}
		public string IsGlobal
		{
			set{ _isglobal=value;}
			get{return _isglobal;}
		}
		public string IsMall
		{
			set{ _ismall=value;}
			get{return _ismall;}
		}
		public string IsJoinCA
		{
			set{ _isjoinca=value;}
			get{return _isjoinca;}
		}
		/// <summary>
		/// 商品数
		/// </summary>
		public int? GoodsNum
		{
			set{ _goodsnum=value;}
			get{return _goodsnum;}
		}
		public string Email
		{
			set{ _email=value;}
			get{return _email;}
		}
		#endregion Model

	}
}
