/*
 * Serializable record tying a bn value to its pos under the integer key pos_id; the properties
 * store and return their private fields unchecked, defaulting to 0 and null.
 */
using System;
namespace DalroLix.Model
{
	/// <summary>
	/// ProductPos:实体类(货号对应的货位)
	/// </summary>
	[Serializable]
	public class ProductPos
	{
		public ProductPos()
		{}
		#region Model
		private int _pos_id;
		private string _bn;
		private string _pos;
		public int pos_id
		{
			set{ _pos_id=value;}
			get{return _pos_id;}
		}
		/// <summary>
		/// 货号
		/// </summary>
		public string bn
		{
			set{ _bn=value;}
			get{return _bn;}
		}
		/// <summary>
		/// 货位
		/// </summary>
		public string pos
		{
			set{ _pos=value;}
			get{return _pos;}
		}
		#endregion Model

	}
}
