/*
 * Serializable holder linking tenant_id, branch_id and region_id; each property reads or writes
 * its field directly.
 */
using System;
namespace DalroLix.Model
{
	/// <summary>
	/// 实体类ome_branch_area 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class ome_branch_area
	{
		public ome_branch_area()
		{}
		#region Model
		/// <summary>
		/// All three ids are nullable, so a new instance has null in each rather than 0.
		/// </summary>
		private int? _tenant_id;
		private int? _branch_id;
		private int? _region_id;
		public int? tenant_id
		{
			set{ _tenant_id=value;}
			get{return _tenant_id;}
		}
		public int? branch_id
		{
			set{ _branch_id=value;}
			get{return _branch_id;}
		}
		public int? region_id
		{
			set{ _region_id=value;}
			get{return _region_id;}
		}
		#endregion Model

	}
}
