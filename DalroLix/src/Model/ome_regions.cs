/*
 * Holds one region record as a serializable property bag: nullable ints for the IDs, grade and
 * order number, strings for the text fields, and a disabled flag. Each property passes straight
 * through to its private field.
 */
using System;
namespace DalroLix.Model
{
	/// <summary>
	/// ome_regions:实体类
	/// </summary>
	[Serializable]
	public class ome_regions
	{
		public ome_regions()
		{}
		#region Model
		/// <summary>
		/// Every int field is nullable, so a missing value stays null instead of becoming 0.
		/// </summary>
		private int? _tenant_id;
		private int? _region_id;
		private string _package;
		private int? _p_region_id;
		private string _region_path;
		private int? _region_grade;
		private string _local_name;
		private string _en_name;
		private string _p_1;
		private string _p_2;
		private int? _ordernum;
		/// <summary>
		/// disabled is a plain bool and is false on a new instance.
		/// </summary>
		private bool _disabled;
		public int? tenant_id
		{
			set{ _tenant_id=value;}
			get{return _tenant_id;}
		}
		public int? region_id
		{
			set{ _region_id=value;}
			get{return _region_id;}
		}
		public string package
		{
			set{ _package=value;}
			get{return _package;}
		}
		public int? p_region_id
		{
			set{ _p_region_id=value;}
			get{return _p_region_id;}
		}
		public string region_path
		{
			set{ _region_path=value;}
			get{return _region_path;}
		}
		public int? region_grade
		{
			set{ _region_grade=value;}
			get{return _region_grade;}
		}
		public string local_name
		{
			set{ _local_name=value;}
			get{return _local_name;}
		}
		public string en_name
		{
			set{ _en_name=value;}
			get{return _en_name;}
		}
		public string p_1
		{
			set{ _p_1=value;}
			get{return _p_1;}
		}
		public string p_2
		{
			set{ _p_2=value;}
			get{return _p_2;}
		}
		public int? ordernum
		{
			set{ _ordernum=value;}
			get{return _ordernum;}
		}
		public bool disabled
		{
			set{ _disabled=value;}
			get{return _disabled;}
		}
		#endregion Model

	}
}
