/*
 * Serializable holder for an SMS template: a decimal ID, caption, body content, an optional
 * numeric type and a default flag, each exposed through a plain get/set property over its own
 * field.
 */
using System;
namespace DalroLix.Model
{
	[Serializable]
	public class SMSTemplate
	{
		#region Model
		private decimal _smstemplateid;
		private string _caption;
		/// <summary>
		/// Nullable, so a template can have no type at all.
		/// </summary>
		private int? _type;
		private string _content;
		private bool _isdefault;
		public SMSTemplate()
		{}
		#region Model
		public decimal SMSTemplateId
		{
			set{ _smstemplateid=value;}
			get{return _smstemplateid;}
		}
		public string Caption
		{
			set{ _caption=value;}
			get{return _caption;}
		}
		public int? Type
		{
			set{ _type=value;}
			get{return _type;}
		}
		public string Content
		{
			set{ _content=value;}
			get{return _content;}
		}
		public bool IsDefault
		{
			set{ _isdefault=value;}
			get{return _isdefault;}
		}

		#endregion
		#endregion Model

	}
}
