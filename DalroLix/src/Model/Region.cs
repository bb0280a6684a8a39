/*
 * Serializable record in which RegionId, Type and ParentId are nullable integers, so an unset
 * value stays null instead of reading as 0. Name and ZipCode are plain strings, and every property
 * only stores and returns its field.
 */
using System;
namespace DalroLix.Model
{
	/// <summary>
	/// Region:实体类
	/// </summary>
	[Serializable]
	public class Region
	{
		public Region()
		{}
		#region Model
		private int? _regionid;
		private int? _type;
		private string _name;
		private int? _parentid;
		private string _zipcode;
		public int? RegionId
		{
			set{ _regionid=value;}
			get{return _regionid;}
		}
		public int? Type
		{
			set{ _type=value;}
			get{return _type;}
		}
		public string Name
		{
			set{ _name=value;}
			get{return _name;}
		}
		public int? ParentId
		{
			set{ _parentid=value;}
			get{return _parentid;}
		}
		public string ZipCode
		{
			set{ _zipcode=value;}
			get{return _zipcode;}
		}
		#endregion Model

	}
}
