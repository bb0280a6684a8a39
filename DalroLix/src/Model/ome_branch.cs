/*
 * Serializable data holder for a branch record. Each public property reads and writes its own
 * private field, with no logic or validation between them. tenant_id and branch_id are nullable,
 * so an unset key stays distinguishable from zero. The flags disabled, sex and filter_order_taker
 * are plain bools that start as false on a new instance, and the string fields start as null.
 */
using System;
namespace DalroLix.Model
{
	/// <summary>
	/// ome_branch:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class ome_branch
	{
		public ome_branch()
		{}
		#region Model
		/// <summary>
		/// Both ids are int?, so code that needs an int must check HasValue or supply a default
		/// first.
		/// </summary>
		private int? _tenant_id;
		private int? _branch_id;
		private string _name;
		/// <summary>
		/// A new instance starts as not disabled, because bool defaults to false.
		/// </summary>
		private bool _disabled;
		private string _address;
		private string _zip;
		private string _phone;
		private string _uname;
		private string _cellphone;
		private bool _sex;
		private string _memo;
		private string _filter_words;
		/// <summary>
		/// Starts as false; order_taker_prefix and order_taker_suffix are separate strings with no
		/// check tying them to this flag.
		/// </summary>
		private bool _filter_order_taker;
		private string _order_taker_prefix;
		private string _order_taker_suffix;
		public int? tenant_id
		{
			set{ _tenant_id=value;}
			get{return _tenant_id;}
		}
		/// <summary>
		/// 仓库
		/// </summary>
		public int? branch_id
		{
			set{ _branch_id=value;}
			get{return _branch_id;}
		}
		/// <summary>
		/// 仓库名称
		/// </summary>
		public string name
		{
			set{ _name=value;}
			get{return _name;}
		}
		/// <summary>
		/// 停用
		/// </summary>
		public bool disabled
		{
			set{ _disabled=value;}
			get{return _disabled;}
		}
		/// <summary>
		/// 仓库地址
		/// </summary>
		public string address
		{
			set{ _address=value;}
			get{return _address;}
		}
		/// <summary>
		/// 邮政编码
		/// </summary>
		public string zip
		{
			set{ _zip=value;}
			get{return _zip;}
		}
		/// <summary>
		/// 固定电话
		/// </summary>
		public string phone
		{
			set{ _phone=value;}
			get{return _phone;}
		}
		/// <summary>
		/// 联系人
		/// </summary>
		public string uname
		{
			set{ _uname=value;}
			get{return _uname;}
		}
		/// <summary>
		/// 手机
		/// </summary>
		public string cellphone
		{
			set{ _cellphone=value;}
			get{return _cellphone;}
		}
		/// <summary>
		/// 性别
		/// </summary>
		public bool sex
		{
			set{ _sex=value;}
			get{return _sex;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string memo
		{
			set{ _memo=value;}
			get{return _memo;}
		}
		/// <summary>
		/// 过滤内容
		/// </summary>
		public string filter_words
		{
			set{ _filter_words=value;}
			get{return _filter_words;}
		}
		/// <summary>
		/// 制单人增加前缀
		/// </summary>
		public bool filter_order_taker
		{
			set{ _filter_order_taker=value;}
			get{return _filter_order_taker;}
		}
		/// <summary>
		/// 前缀
		/// </summary>
		public string order_taker_prefix
		{
			set{ _order_taker_prefix=value;}
			get{return _order_taker_prefix;}
		}
		/// <summary>
		/// 后缀
		/// </summary>
		public string order_taker_suffix
		{
			set{ _order_taker_suffix=value;}
			get{return _order_taker_suffix;}
		}
		#endregion Model

	}
}
