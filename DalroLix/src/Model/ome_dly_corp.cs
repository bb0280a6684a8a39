/*
 * Serializable entity for one delivery company record: private backing fields behind plain get/set
 * properties with no logic. Nullable ints can hold absent values, while the bool members default
 * to false.
 */
using System;
namespace DalroLix.Model
{
	/// <summary>
	/// ome_dly_corp:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class ome_dly_corp
	{
		public ome_dly_corp()
		{}
		#region Model
		private int? _tenant_id;
		private int? _corp_id;
		private string _type;
		private string _code;
		private string _name;
		private bool _disabled;
		private int? _ordernum;
		private string _website;
		private string _check_url;
		private int? _daily_process;
		private bool _isreadonly;
		public int? tenant_id
		{
			set{ _tenant_id=value;}
			get{return _tenant_id;}
		}
		public int? corp_id
		{
			set{ _corp_id=value;}
			get{return _corp_id;}
		}
		public string type
		{
			set{ _type=value;}
			get{return _type;}
		}
		public string code
		{
			set{ _code=value;}
			get{return _code;}
		}
		public string name
		{
			set{ _name=value;}
			get{return _name;}
		}
		public bool disabled
		{
			set{ _disabled=value;}
			get{return _disabled;}
		}
		public int? ordernum
		{
			set{ _ordernum=value;}
			get{return _ordernum;}
		}
		public string website
		{
			set{ _website=value;}
			get{return _website;}
		}
		public string check_url
		{
			set{ _check_url=value;}
			get{return _check_url;}
		}
		public int? daily_process
		{
			set{ _daily_process=value;}
			get{return _daily_process;}
		}
		/// <summary>
		/// The property name differs in case from its backing field _isreadonly; it is a plain bool
		/// that defaults to false.
		/// </summary>
		public bool IsReadOnly
		{
			set{ _isreadonly=value;}
			get{return _isreadonly;}
		}
		#endregion Model

	}
}
