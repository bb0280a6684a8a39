/*
 * Serializable holder for a trade rating record combined with order and receiver details. It holds
 * the rating fields (role, nick, result, rated nick, content, reply, creation time), the rated
 * item's title and price, buyer contact and message, receiver name, phones and address parts,
 * seller memo, payment account numbers and shop name. Every property is a plain get/set over a
 * private field, except Oid. All values are strings apart from created, which is a nullable
 * DateTime so that a record can lack a creation time.
 */
using System;
namespace DalroLix.Model
{
	[Serializable]
	public class traderates
	{
		public traderates()
		{}
		#region Model
		/// <summary>
		/// ID is a string here, unlike the decimal IDs of the other models.
		/// </summary>
		private string _id;
		private string _tid;
		private string _role;
		private string _nick;
		private string _result;
		private DateTime? _created;
		private string _rated_nick;
		private string _item_title;
		/// <summary>
		/// The item price is kept as text, so any arithmetic needs parsing by the caller.
		/// </summary>
		private string _item_price;
		private string _content;
		private string _reply;
		private string _buyeremail;
		private string _buyermessage;
		private string _receivername;
		private string _receiverphone;
		private string _receivermobile;
		private string _sellermemo;
		private string _receiverstate;
		private string _receivercity;
		private string _receiverdistrict;
		private string _receiveraddress;
		private string _alipayno;
		private string _buyeralipayno;
		private string _shopname;
		public string ID
		{
			set{ _id=value;}
			get{return _id;}
		}
        /// <summary>
        /// Oid is an auto-property, so unlike the rest it has no named private field.
        /// </summary>
        public string Oid { get; set; }
		public string tid
		{
			set{ _tid=value;}
			get{return _tid;}
		}
		public string role
		{
			set{ _role=value;}
			get{return _role;}
		}
		public string nick
		{
			set{ _nick=value;}
			get{return _nick;}
		}
		public string result
		{
			set{ _result=value;}
			get{return _result;}
		}
		public DateTime? created
		{
			set{ _created=value;}
			get{return _created;}
		}
		public string rated_nick
		{
			set{ _rated_nick=value;}
			get{return _rated_nick;}
		}
		public string item_title
		{
			set{ _item_title=value;}
			get{return _item_title;}
		}
		public string item_price
		{
			set{ _item_price=value;}
			get{return _item_price;}
		}
		public string content
		{
			set{ _content=value;}
			get{return _content;}
		}
		public string reply
		{
			set{ _reply=value;}
			get{return _reply;}
		}
		public string BuyerEmail
		{
			set{ _buyeremail=value;}
			get{return _buyeremail;}
		}
		public string BuyerMessage
		{
			set{ _buyermessage=value;}
			get{return _buyermessage;}
		}
		public string ReceiverName
		{
			set{ _receivername=value;}
			get{return _receivername;}
		}
		public string ReceiverPhone
		{
			set{ _receiverphone=value;}
			get{return _receiverphone;}
		}
		public string ReceiverMobile
		{
			set{ _receivermobile=value;}
			get{return _receivermobile;}
		}
		public string SellerMemo
		{
			set{ _sellermemo=value;}
			get{return _sellermemo;}
		}
		public string ReceiverState
		{
			set{ _receiverstate=value;}
			get{return _receiverstate;}
		}
		public string ReceiverCity
		{
			set{ _receivercity=value;}
			get{return _receivercity;}
		}
		public string ReceiverDistrict
		{
			set{ _receiverdistrict=value;}
			get{return _receiverdistrict;}
		}
		public string ReceiverAddress
		{
			set{ _receiveraddress=value;}
			get{return _receiveraddress;}
		}
		public string AlipayNo
		{
			set{ _alipayno=value;}
			get{return _alipayno;}
		}
		public string BuyerAlipayNo
		{
			set{ _buyeralipayno=value;}
			get{return _buyeralipayno;}
		}
		public string shopName
		{
			set{ _shopname=value;}
			get{return _shopname;}
		}
		#endregion Model

	}
}
