/*
 * Serializable data holder for a passport record. It pairs a decimal KeyId with owner, contact,
 * address and credential text. Each property only reads or writes its backing field, with no
 * checks or conversions.
 */
using System;
namespace DalroLix.Model
{
	/// <summary>
	/// SMSPassport:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class SMSPassport
	{
		public SMSPassport()
		{}
		#region Model
		/// <summary>
		/// KeyId is a non-nullable decimal, so a new instance starts at 0, while every other field
		/// starts as null.
		/// </summary>
		private decimal _keyid;
		private string _owner;
		private string _email;
		private string _phone;
		private string _mobile;
		private string _state;
		private string _city;
		private string _address;
		private string _zipcode;
		private string _passportid;
		private string _password;
		public decimal KeyId
		{
			set{ _keyid=value;}
			get{return _keyid;}
		}
		public string Owner
		{
			set{ _owner=value;}
			get{return _owner;}
		}
		public string Email
		{
			set{ _email=value;}
			get{return _email;}
		}
		public string Phone
		{
			set{ _phone=value;}
			get{return _phone;}
		}
		public string Mobile
		{
			set{ _mobile=value;}
			get{return _mobile;}
		}
		public string State
		{
			set{ _state=value;}
			get{return _state;}
		}
		public string City
		{
			set{ _city=value;}
			get{return _city;}
		}
		public string Address
		{
			set{ _address=value;}
			get{return _address;}
		}
		public string ZipCode
		{
			set{ _zipcode=value;}
			get{return _zipcode;}
		}
		public string PassportId
		{
			set{ _passportid=value;}
			get{return _passportid;}
		}
		public string Password
		{
			set{ _password=value;}
			get{return _password;}
		}
		#endregion Model

	}
}
