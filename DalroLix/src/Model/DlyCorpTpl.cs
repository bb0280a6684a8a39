/*
 * Holds one template's numbering settings: its id, a company id, the template file, a prefix and
 * suffix, start and end numbers, a length and a step. It only stores values; nothing here computes
 * a number.
 */
using System;
namespace DalroLix.Model
{
	/// <summary>
	/// DlyCorpTpl:实体类(快递模板的单号规则)
	/// </summary>
	[Serializable]
	public class DlyCorpTpl
	{
		public DlyCorpTpl()
		{}
		#region Model
		/// <summary>
		/// Plain int, so an unset id reads as 0; the other numbers are nullable and read as null
		/// until set.
		/// </summary>
		private int _tpl_id;
		private int? _corp_id;
		private string _tpl_filename;
		private string _prefix;
		private string _suffix;
		/// <summary>
		/// Start and end are held as text, not numbers, so no arithmetic is done on them here.
		/// </summary>
		private string _startno;
		private string _endno;
		private int? _nolen;
		private int? _stepvalue;
		public int tpl_id
		{
			set{ _tpl_id=value;}
			get{return _tpl_id;}
		}
		/// <summary>
		/// 快递公司
		/// </summary>
		public int? corp_id
		{
			set{ _corp_id=value;}
			get{return _corp_id;}
		}
		/// <summary>
		/// 模板文件
		/// </summary>
		public string tpl_filename
		{
			set{ _tpl_filename=value;}
			get{return _tpl_filename;}
		}
		/// <summary>
		/// 前缀
		/// </summary>
		public string prefix
		{
			set{ _prefix=value;}
			get{return _prefix;}
		}
		/// <summary>
		/// 后缀
		/// </summary>
		public string suffix
		{
			set{ _suffix=value;}
			get{return _suffix;}
		}
		/// <summary>
		/// 起始单号
		/// </summary>
		public string startno
		{
			set{ _startno=value;}
			get{return _startno;}
		}
		/// <summary>
		/// 结束单号
		/// </summary>
		public string endno
		{
			set{ _endno=value;}
			get{return _endno;}
		}
		/// <summary>
		/// 单号长度
		/// </summary>
		public int? nolen
		{
			set{ _nolen=value;}
			get{return _nolen;}
		}
		/// <summary>
		/// 递增值
		/// </summary>
		public int? stepvalue
		{
			set{ _stepvalue=value;}
			get{return _stepvalue;}
		}
		#endregion Model

	}
}
