/*
 * Serializable record of a recipient name and mobile, content, template id and send time, held in
 * private fields behind get/set properties with no validation.
 */
using System;
namespace DalroLix.Model
{
	/// <summary>
	/// SMSent:实体类
	/// </summary>
	[Serializable]
	public class SMSent
	{
		public SMSent()
		{}
		#region Model
		/// <summary>
		/// SendId is a non-nullable decimal, so a new object reads 0 until it is set. Type,
		/// SMSTemplateId and SendTime are nullable and start as null.
		/// </summary>
		private decimal _sendid;
		private int? _type;
		private string _recname;
		private string _recmobile;
		private string _content;
		private int? _smstemplateid;
		private DateTime? _sendtime;
		public decimal SendId
		{
			set{ _sendid=value;}
			get{return _sendid;}
		}
		/// <summary>
		/// 类型
		/// </summary>
		public int? Type
		{
			set{ _type=value;}
			get{return _type;}
		}
		public string RecName
		{
			set{ _recname=value;}
			get{return _recname;}
		}
		public string RecMobile
		{
			set{ _recmobile=value;}
			get{return _recmobile;}
		}
		public string Content
		{
			set{ _content=value;}
			get{return _content;}
		}
		public int? SMSTemplateId
		{
			set{ _smstemplateid=value;}
			get{return _smstemplateid;}
		}
		public DateTime? SendTime
		{
			set{ _sendtime=value;}
			get{return _sendtime;}
		}
		#endregion Model

	}
}
