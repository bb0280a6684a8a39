/*
 * Holds one settings record as a property bag with no logic: a decimal ID, a long set of on/off
 * flags, two optional sizes, and the shop type and identifier strings. Each property reads and
 * writes its private field directly, with no validation or change tracking. [Serializable] lets
 * serializers that honor it copy all the private fields.
 */
using System;
namespace DalroLix.Model
{
	/// <summary>
	/// 实体类ShippingSetting
	/// </summary>
	[Serializable]
	public class ShippingSetting
	{
		/// <summary>
		/// A new instance has every flag false, ID 0, both sizes null and both strings null, so a
		/// caller must set each flag it wants on.
		/// </summary>
		public ShippingSetting()
		{}
		#region Model
		/// <summary>
		/// ID is a decimal, unlike the int ID of TdShops, so turning it into an int needs an
		/// explicit cast.
		/// </summary>
		private decimal _id;
		/// <summary>
		/// The flags are plain bool, not bool?, so a flag that was never set cannot be told apart
		/// from one set to false.
		/// </summary>
		private bool _ordernum;
		private bool _sendtime;
		private bool _buyername;
		private bool _buyerid;
		private bool _buyerphone;
		private bool _buyertelephone;
		private bool _buyeradd;
		private bool _buyermessage;
		private bool _sellername;
		private bool _sellerid;
		private bool _sellerphone;
		private bool _sellertelephone;
		private bool _selleradd;
		private bool _sellermessage;
		/// <summary>
		/// TitleSize and ContentSize are nullable, so null means no value was given, which is
		/// distinct from 0.
		/// </summary>
		private int? _titlesize;
		private int? _contentsize;
		private bool _merchandiseindex;
		private bool _merchandisenum;
		private bool _merchandisecount;
		private bool _merchandisename;
		private bool _merchandiseatt;
		private bool _merchandiseprice;
		private bool _merchandisepostprice;
		private bool _merchandiseallprice;
		private bool _merchandiseallcount;
		private bool _merchandiseallpostprice;
		private bool _merchandisealldiscount;
		private bool _merchandiseallpostandallprice;
		private bool _merchandisediscount;
		private bool _merchandisepic;
		/// <summary>
		/// ShopName and ShopURL are bool flags here, while TdShops holds strings under similar
		/// names, so the two do not map onto each other.
		/// </summary>
		private bool _shopname;
		private bool _shopurl;
		private bool _destination;
		private bool _dlycompany;
		private bool _dlynum;
		/// <summary>
		/// ShopType and ShopIdent are the only strings and share their names with string columns of
		/// TdShops.
		/// </summary>
		private string _shoptype;
		private string _shopident;
		/// <summary>
		/// Each setter stores the value as given, so any range or format rule must be kept by the
		/// caller.
		/// </summary>
		public decimal ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public bool OrderNum
		{
			set{ _ordernum=value;}
			get{return _ordernum;}
		}
		public bool SendTime
		{
			set{ _sendtime=value;}
			get{return _sendtime;}
		}
		public bool BuyerName
		{
			set{ _buyername=value;}
			get{return _buyername;}
		}
		public bool BuyerID
		{
			set{ _buyerid=value;}
			get{return _buyerid;}
		}
		public bool BuyerPhone
		{
			set{ _buyerphone=value;}
			get{return _buyerphone;}
		}
		public bool BuyerTelephone
		{
			set{ _buyertelephone=value;}
			get{return _buyertelephone;}
		}
		public bool BuyerAdd
		{
			set{ _buyeradd=value;}
			get{return _buyeradd;}
		}
		public bool BuyerMessage
		{
			set{ _buyermessage=value;}
			get{return _buyermessage;}
		}
		public bool SellerName
		{
			set{ _sellername=value;}
			get{return _sellername;}
		}
		public bool SellerID
		{
			set{ _sellerid=value;}
			get{return _sellerid;}
		}
		public bool SellerPhone
		{
			set{ _sellerphone=value;}
			get{return _sellerphone;}
		}
		public bool SellerTelephone
		{
			set{ _sellertelephone=value;}
			get{return _sellertelephone;}
		}
		public bool SellerAdd
		{
			set{ _selleradd=value;}
			get{return _selleradd;}
		}
		public bool SellerMessage
		{
			set{ _sellermessage=value;}
			get{return _sellermessage;}
		}
		/// <summary>
		/// Any int, including a negative one, is accepted, and no range is enforced.
		/// </summary>
		public int? TitleSize
		{
			set{ _titlesize=value;}
			get{return _titlesize;}
		}
		public int? ContentSize
		{
			set{ _contentsize=value;}
			get{return _contentsize;}
		}
		public bool MerchandiseIndex
		{
			set{ _merchandiseindex=value;}
			get{return _merchandiseindex;}
		}
		public bool MerchandiseNum
		{
			set{ _merchandisenum=value;}
			get{return _merchandisenum;}
		}
		public bool MerchandiseCount
		{
			set{ _merchandisecount=value;}
			get{return _merchandisecount;}
		}
		public bool MerchandiseName
		{
			set{ _merchandisename=value;}
			get{return _merchandisename;}
		}
		public bool MerchandiseAtt
		{
			set{ _merchandiseatt=value;}
			get{return _merchandiseatt;}
		}
		public bool MerchandisePrice
		{
			set{ _merchandiseprice=value;}
			get{return _merchandiseprice;}
		}
		public bool MerchandisePostPrice
		{
			set{ _merchandisepostprice=value;}
			get{return _merchandisepostprice;}
		}
		public bool MerchandiseAllPrice
		{
			set{ _merchandiseallprice=value;}
			get{return _merchandiseallprice;}
		}
		public bool MerchandiseAllCount
		{
			set{ _merchandiseallcount=value;}
			get{return _merchandiseallcount;}
		}
		public bool MerchandiseAllPostPrice
		{
			set{ _merchandiseallpostprice=value;}
			get{return _merchandiseallpostprice;}
		}
		public bool MerchandiseAllDisCount
		{
			set{ _merchandisealldiscount=value;}
			get{return _merchandisealldiscount;}
		}
		public bool MerchandiseAllPostAndAllPrice
		{
			set{ _merchandiseallpostandallprice=value;}
			get{return _merchandiseallpostandallprice;}
		}
		public bool MerchandiseDiscount
		{
			set{ _merchandisediscount=value;}
			get{return _merchandisediscount;}
		}
		public bool MerchandisePic
		{
			set{ _merchandisepic=value;}
			get{return _merchandisepic;}
		}
		public bool ShopName
		{
			set{ _shopname=value;}
			get{return _shopname;}
		}
		public bool ShopURL
		{
			set{ _shopurl=value;}
			get{return _shopurl;}
		}
		public bool Destination
		{
			set{ _destination=value;}
			get{return _destination;}
		}
		public bool DlyCompany
		{
			set{ _dlycompany=value;}
			get{return _dlycompany;}
		}
		public bool DlyNum
		{
			set{ _dlynum=value;}
			get{return _dlynum;}
		}
		/// <summary>
		/// Null stays null; no empty-string default is applied.
		/// </summary>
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
